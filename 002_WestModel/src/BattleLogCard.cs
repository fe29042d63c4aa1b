/*
 * A component with sprite and label references for one unit's image, amount, background and level;
 * SetType takes a sprite name, an amount and a level.
 */
using UnityEngine;

public class BattleLogCard : MonoBehaviour
{
    public UISprite unitSprite;
    public UILabel unitAmount;
    public UISprite unitBackgroundSprite;
    public UILabel unitLevel;

    public BattleLogCard()
    {
    }

    public void SetType(string spriteName, int amount, int level)
    {
    }
}
