/*
 * ShopTexture pairs a building type with a texture for editor lists. ShopCard shows one shop
 * entry: SetBuildingType or SetGuardType records what it sells, sets the sprite and moves the
 * build-time label to a depth for that kind. The info button opens the side panel's shop view for
 * the stored building type, which is GUARD_RAIL for guards.
 */
using System;
using UnityEngine;
using WestModel;

[Serializable]
public class ShopTexture
{
    public BuildingType BuildingType;
    public UITexture BuildingTexture;
}

public class ShopCard : MonoBehaviour
{
    public UILabel topicName;
    public UILabel amountCostCoins;
    public UILabel amountCostGoods;
    public UILabel amountBuildTime;
    public UILabel amountLimit;

    public UISprite buildingSprite;
    public UISprite coinsSprite;
    public UISprite goodsSprite;
    public UISprite bgSprite;
    public UISprite iconClock;

    public GameObject buyButton;
    public GUIEventTarget infoButton;

    public UILabel ShortDescription;
    public UITexture buildingTexture;
    public Shader NormalShader;
    public Shader BlackAndWhiteShader;

    public GameObject GoodsPrice;
    public GameObject CoinsPrice;

    public float amountPositionBuilding = -97;
    public float amountPositionGuard = 30;

	private BuildingType buildingType;
	private CharacterType guardType;
	private bool isGuard;
    private GameObject buildingVisualization;
    private bool is_available;

	/// <summary>
	/// The setter is protected and nothing in this class assigns it, so it stays false unless a
	/// subclass sets it.
	/// </summary>
	public bool IsAvailable {
		protected set {
			this.is_available = value;
		}
		get {
			return this.is_available;
		}
	}

    public void SetGuardType(CharacterType guardType, string spriteName)
    {
        this.guardType = guardType;
        this.buildingType = BuildingType.GUARD_RAIL;
        buildingSprite.spriteName = spriteName;
        // Only z changes: it becomes amountPositionGuard (30 by default) for guards and
        // amountPositionBuilding (-97) for buildings. Both are world coordinates.
        amountBuildTime.transform.position = new Vector3(amountBuildTime.transform.position.x, amountBuildTime.transform.position.y, amountPositionGuard);
    }

    public void SetBuildingType(BuildingType buildingType, string spriteName, UITexture bTexture)
    {
        this.buildingType = buildingType;
        buildingSprite.spriteName = spriteName;
        // Copies only mainTexture from the given UITexture; the other texture settings are not
        // copied.
        buildingTexture.mainTexture = bTexture.mainTexture;
        amountBuildTime.transform.position = new Vector3(amountBuildTime.transform.position.x, amountBuildTime.transform.position.y, amountPositionBuilding);
    }

    public void OnInfoClick(GUIEventTarget eventTarget, string eventType)
    {
        GUIMain.Instance.GetSidePanel().OpenShop(buildingType);
    }
}
