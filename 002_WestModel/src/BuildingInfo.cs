/*
 * A PopupController for building details and upgrades. Open takes either a BuildingView or a
 * building type with a level, and OpenTownAreaUnlock has its own texture for the town-area case.
 * Fields hold name, level and description labels, prefabs and lists for statistic rows, saloon
 * unit cards and courthouse building icons, and separate diamond and time payment buttons with
 * cost labels. OnPayDiamonds and OnPayTime are click handlers that sit next to RunInstantUpgrade
 * and RunNormalUpgrade. StatisticsSpacingInfo and StatisticsSpacingUpgrade are separate spacing
 * values, one for each popup mode.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using WestModel;

public class BuildingInfo : PopupController
{
	public bool upgradePopup;

	public GUIEventTarget clickableCancel;

	public GUIEventTarget clickableBG;

	public UILabel buildingName;

	public UILabel buildingLevel;

	public UILabel buildingDescription;

	public UISprite buildingImage;

	public GameObject StatisticHolder;

	public GameObject StatisticPrefab;

	public GUIEventTarget clickablePayDiamonds;

	public GUIEventTarget clickablePayTime;

	public GameObject PayDiamonds;

	public GameObject PayTime;

	public UILabel diamondAmount;

	public UILabel coinsAmount;

	public UILabel goodsAmount;

	public UILabel buildTime;

	public UISprite coinsSprite;

	public UISprite goodsSprite;

	public float noValueOffset;

	public float origCoinsPosition;

	public float origGoodsPosition;

	public UIDragScrollView SaloonUnitContainer;

	public GameObject SaloonUnitPrefab;

	public float cardSpacing;

	public float heightOffset;

	public GameObject CourthouseBuildingContainer;

	public GameObject CourthouseBuildingPrefab;

	public float buildingIconSpacing;

	public UILabel courthouseLevelRequired;

	public UITexture buildingTexture;

	public Texture townAreaUnlockTexture;

	public GameObject modelRenderer;

	public float StatisticsSpacingInfo;

	public float StatisticsSpacingUpgrade;

	public GameObject GoodsPrice;

	public GameObject CoinsPrice;

	private List<BuildingStatistic> statisticObjects;

	private List<SaloonCardSmall> saloonCards;

	private List<CourthouseBuildingIcon> courthouseCards;

	private BuildingView buildingView;

	private GameObject buildingVisualization;

	private BuildingType buildingType;

	private int level;

	public BuildingInfo()
    {
    }

	protected override void Start()
	{
	}

	/// <summary>
	/// Takes a Transform and a Unity layer index; Unity layers run from 0 to 31.
	/// </summary>
	private void SetLayerInChildren(Transform transform, int layer)
	{
	}

	public void OpenTownAreaUnlock()
	{
	}

	/// <summary>
	/// global:: makes BuildingView resolve from the global namespace rather than from an imported
	/// one such as WestModel.
	/// </summary>
	public void Open(global::BuildingView buildingView)
	{
	}

	public void Open(BuildingType buildingType, int level)
	{
	}

	protected override void OnOpen()
	{
	}

	public void OnPayDiamonds(GUIEventTarget eventTarget, string eventType)
	{
	}

	private void RunInstantUpgrade()
	{
	}

	private void RunNormalUpgrade(GUIEventTarget eventTarget)
	{
	}

	public void OnPayTime(GUIEventTarget eventTarget, string eventType)
	{
	}

	protected override void OnClose()
	{
	}

	public void OnCloseClick(GUIEventTarget eventTarget, string eventType)
	{
	}
}
