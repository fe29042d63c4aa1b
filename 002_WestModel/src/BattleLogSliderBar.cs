/*
 * One row of the battle log slider, with a bar sprite, a time label, a font, and BattleLogItem
 * entries made from SliderItemPrefab. RightPadding, Spacing and itemYOffset are inspector layout
 * values for those entries. SetValues takes one day's raid results, the scroll view, a day index,
 * a forced width, the current date and the owning slider.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WestModel;

public class BattleLogSliderBar : MonoBehaviour
{
    public UISprite Bar;
    public UILabel Time;
    public UIDragScrollView ScrollView;
    public UIFont Font;
    public GameObject SliderItemPrefab;
    public int RightPadding;
    public int Spacing;
    public float itemYOffset;

    private List<BattleLogItem> items;

    private List<RaidResultData> data;

    private BattleLogSlider parent;

    public BattleLogSliderBar()
    {
    }

    /// <summary>
    /// Public to read but set only inside this class or its subclasses.
    /// </summary>
    public int Width { get; protected set; }

    public void SetValues(List<RaidResultData> data, UIScrollView view, int day, int forceWidth, DateTime curDay, BattleLogSlider parent)
    {
    }

    public void RefreshLogImages()
    {
    }

    public void SetCollider()
    {
    }

    public void Clear()
    {
    }
}
