/*
 * Fills a scout button with a unit sprite, amount and level; the background sprite is not touched.
 */
using UnityEngine;

public class ScoutButton : MonoBehaviour 
{
	public UISprite unitSprite;
	public UILabel unitAmount;
	public UISprite unitBackgroundSprite;
	public UILabel unitLevel;

	public ScoutButton() 
	{
	}

	public void SetType(string spriteName, int amount, int level)
	{
		unitSprite.spriteName = spriteName;
		unitAmount.text = amount.ToString();
		unitLevel.text = level.ToString();
	}
}
