/*
 * Shows or hides its own GameObject, and on Awake makes sure a CreditsServerErrorHolder sits on
 * the same object.
 */
using UnityEngine;

public class Credits : MonoBehaviour
{
    private void Awake()
    {
        if (GetComponent<CreditsServerErrorHolder>() == null)
            gameObject.AddComponent<CreditsServerErrorHolder>();
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
