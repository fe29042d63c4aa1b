/*
 * A GUIController for scouting a building, with name, level and health labels, a guard card with
 * type and damage labels, and unit cards from scoutCardPrefab. Horizontal and vertical spacing
 * values and itemAmount are the layout inputs. SetBuilding takes the BuildingView.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildingScoutMenu : GUIController
{
    public float cardSpacing;
    public UILabel topicName;
    public UILabel topicLevel;
    public UILabel amountHealth;
    public GameObject guardContainer;
    public GameObject unitContainer;
    public UILabel guardType;
    public UILabel guardDamage;
    public GameObject scoutCardPrefab;
    public float buttonSpacingH;
    public float buttonSpacingV;
    public int itemAmount;

    protected GameObject guardCard;

    protected List<GameObject> unitCards;

    public BuildingView building;

    public BuildingScoutMenu()
    {
    }

    protected override void Start()
    {
    }

    protected override void OnClose()
    {
    }


    public void SetBuilding(BuildingView building)
    {
    }
}
