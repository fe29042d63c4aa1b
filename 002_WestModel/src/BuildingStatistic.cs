/*
 * A component for one statistic row, with a title, an icon sprite, a value and a gain value;
 * SetStatistics takes four strings, the second being the icon's sprite name.
 */
using UnityEngine;

public class BuildingStatistic : MonoBehaviour
{
    public UILabel title;
    public UISprite icon;
    public UILabel value;
    public UILabel gainValue;

    public BuildingStatistic()
    {
    }

    public void SetStatistics(string title, string iconName, string value, string gainValue)
    {
    }
}
