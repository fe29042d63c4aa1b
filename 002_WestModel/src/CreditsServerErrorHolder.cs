/*
 * Clears the text of the assigned error label; an unassigned label is ignored.
 */
using UnityEngine;

public class CreditsServerErrorHolder : MonoBehaviour
{
    public UILabel errorLabel;

    public void CleanErrorMessage()
    {
        if (errorLabel != null)
            errorLabel.text = "";
    }
}
