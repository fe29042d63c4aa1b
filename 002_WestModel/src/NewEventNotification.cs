/*
 * Shows a count on its label and hides its GameObject when the count is zero or less;
 * ResetElements sets the count to zero, which hides it.
 */
using UnityEngine;

public class NewEventNotification : MonoBehaviour
{
    public UILabel amountLabel;

    public int Amount { get; private set; }

    public void SetAmount(int amount)
    {
        Amount = amount;
        if (amountLabel != null)
            amountLabel.text = amount.ToString();
        gameObject.SetActive(amount > 0);
    }

    public void ResetElements()
    {
        SetAmount(0);
    }
}
