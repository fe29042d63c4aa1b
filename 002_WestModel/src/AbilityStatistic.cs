/*
 * A Unity component that holds three UI labels, for a title, a value and a gain value, and takes
 * all three as strings through SetStatistics.
 */
using UnityEngine;

public class AbilityStatistic : MonoBehaviour
{
    public UILabel title;
    public UILabel value;
    public UILabel gainValue;

    public AbilityStatistic()
    {
    }

    public void SetStatistics(string title, string value, string gainValue)
    {
    }
}
