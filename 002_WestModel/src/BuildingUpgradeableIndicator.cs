/*
 * A BuildingIndicator subclass that overrides LateUpdate and holds an icon object, an Active flag
 * and a PrimaryIndicator link to another indicator of the same type.
 */
using UnityEngine;
using WestModel;

public class BuildingUpgradeableIndicator : BuildingIndicator
{
    public GameObject icon;

    public BuildingUpgradeableIndicator PrimaryIndicator;

    public bool Active;

    public BuildingUpgradeableIndicator()
    {
    }

    protected override void LateUpdate()
    {
    }
}
