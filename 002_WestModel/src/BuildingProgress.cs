/*
 * A component holding a counter label, a bar sprite and a description label for a progress
 * display.
 */
using UnityEngine;

public class BuildingProgress : MonoBehaviour
{
    public UILabel amountCounter;
    public UISprite spriteBar;
    public UILabel description;

    public BuildingProgress()
    {
    }
}
