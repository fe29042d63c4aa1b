/*
 * A GUIController context menu for a selected building. GuardIcon pairs a CharacterType with a
 * sprite name, and guardIcons is an inspector array of these. The menu exposes a Clickable for
 * each action, such as recruit, collect, upgrade, train, guard slot, move, info, flip, and
 * finishing a building, training, guard, troop upgrade or party. Each action comes with its own
 * cost and topic labels. SetBuilding takes the BuildingView. OnModelChange and OnProducerChange
 * share the (ModelObject, string, object) callback shape, while updateRecruit, updateParty and
 * adjustCamera are flags kept beside the per-frame Update.
 */
using BaseModel;
using System;
using System.Collections.Generic;
using UnityEngine;
using WestModel;

/// <summary>
/// Serializable so Unity can store the guardIcons entries and edit them in the inspector.
/// </summary>
[Serializable]
public class GuardIcon
{
    public CharacterType characterType;
    public string spriteName;

    public GuardIcon()
    {
    }
}

public class BuildingMenu : GUIController
{
	public Clickable clickableRecruit;

	public Clickable clickableFinishBuilding;

	public Clickable clickableFinishTraining;

	public Clickable clickableFinishGuard;

	public Clickable clickableCollect;

	public Clickable clickableUpgrade;

	public Clickable clickableTrain;

	public Clickable clickableTrainingPaused;

	public Clickable clickableGuardSlot;

	public Clickable clickableUpgradeTroop;

	public Clickable clickableInfo;

	public Clickable clickableGuardInfo;
    
    public Clickable clickableGuardMove;

    public Clickable clickableGuardUpgrade;

    public Clickable clickableFinishTroopUpgrade;

    public Clickable clickableFinishParty;

    public Clickable clickableFlipBuilding;

	public float buttonSpacing;

	/// <summary>
	/// Sprite names for the coins and goods forms of the collect and upgrade icons, held beside
	/// iconCollect and iconUpgrade.
	/// </summary>
	public string collectCoinsName;

	public string collectGoodsName;

	public string upgradeCoinsName;

	public string upgradeGoodsName;

    public UISprite flipIcon;

	public UILabel topicName;

	public UILabel topicLevel;

	public UILabel amountHealth;

	public UISprite healthIcon;

	public UILabel diamondCostBuilding;

	public UILabel diamondCostTraining;

	public UILabel diamondCostGuard;

    public UILabel diamondCostParty;

	public UILabel finishTopicBuilding;

	public UILabel finishTopicTraining;

	public UILabel finishTopicGuard;

    public UILabel diamondCostTroopUpgrade;

    public UILabel finishTopicTroopUpgrade;

    public UILabel finishTopicParty;

	public UISprite iconCollect;

	public UISprite iconUpgrade;

	public UILabel amountUpgrade;

	public UILabel labelRecruit;

	public UILabel guardLevel;

	public UILabel guardName;

	public UISprite guardImage;

	public GuardInfo guardInfo;

	public GuardIcon[] guardIcons;

	/// <summary>
	/// global:: resolves BuildingView from the global namespace, not from the imported WestModel or
	/// BaseModel.
	/// </summary>
	public global::BuildingView building;

	/// <summary>
	/// HideInInspector only hides the field in the inspector; it stays public and serialized for
	/// other scripts.
	/// </summary>
	[HideInInspector]
	public bool InGuardMenu;

	/// <summary>
	/// Also hidden from the inspector, but still a public CharacterView that other scripts can
	/// assign.
	/// </summary>
	[HideInInspector]
	public CharacterView Guard;

	protected bool updateRecruit;

    protected bool updateParty;

	private List<GameObject> buttons;

	private bool adjustCamera;

	public BuildingMenu()
    {
    }

	protected override void Start()
    {
    }

	protected override void OnClose()
	{
	}

	/// <summary>
	/// Private, but Unity still calls OnDestroy by name when the object is destroyed.
	/// </summary>
	private void OnDestroy()
	{
	}

	public void Update()
	{
	}

	/// <summary>
	/// Has the same (ModelObject, string, object) shape as OnModelChange.
	/// </summary>
	private void OnProducerChange(ModelObject m, string changed, object args)
	{
	}

    public void SetBuilding(BuildingView building)
    {
    }

	protected void UpdateGUI()
    {
    }

	protected void SetupButtons()
	{
	}

	protected void MoveButtons()
	{
	}

	protected void ScaleButtonUp()
	{
	}

	protected void ScaleButtonDown()
	{
	}

	private void AdjustCameraOnReady()
	{
	}

	private void SetCollectButtonColor()
	{
	}

	protected void OnModelChange(ModelObject m, string changed, object args)
	{
	}

	protected void OnClickCollect(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickFort(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickGuardSlot(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickRecruit(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickInfo(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickGuardInfo(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickGuardMove(GUIEventTarget target, string eventType)
	{
    }

	protected void OnClickGuardUpgrade(GUIEventTarget target, string eventType)
	{
    }

	protected void OnClickFlipBuilding(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickUpgradeTroops(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickUpgrade(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickFinishBuilding(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickFinishGuard(GUIEventTarget target, string eventType)
	{
	}

	protected void OnClickFinishParty(GUIEventTarget target, string eventType)
	{
	}
}
