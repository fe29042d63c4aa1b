/*
 * BoosterImage maps a booster type to a sprite name for editor lists. ShopCardBooster only stores
 * its type through SetType, its info click does nothing, and BoosterImages is never read here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WestModel;

[Serializable]
public class BoosterImage
{
    public BoosterType Id;
    public string SpriteName;
}

public class ShopCardBooster : MonoBehaviour
{
    public UILabel TopicName;
    public UILabel Description;
    public UILabel AmountCost;

    public UISprite BoosterSprite;
    public UISprite BoosterSpriteBG;

    public GameObject BuyButton;
    public GUIEventTarget infoButton;

    public List<BoosterImage> BoosterImages;

	private BoosterType type;
	public BoosterType Id {
		protected set {
			this.type = value;
		}
		get {
			return this.type;
		}
	}

    public void SetType(BoosterType id)
    {
        Id = id;
    }

    public void OnInfoClick(GUIEventTarget eventTarget, string eventType)
    {
    }
}
