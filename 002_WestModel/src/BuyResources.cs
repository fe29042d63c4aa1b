/*
 * A Confirmation dialog with a diamond label; SetContent takes a title, info text and a diamond
 * amount.
 */
using UnityEngine;

public class BuyResources : Confirmation
{
    public UILabel diamondLabel;

    public BuyResources()
    {
    }

    protected override void Start()
    {
    }

    public void SetContent(string title, string info, int diamondAmount)
    {
    }
}
