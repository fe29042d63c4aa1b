/*
 * A sliding battle log panel with open and close position objects, an opening speed, a toggle
 * click target and sprite names for its open and closed states. It keeps raid results and a list
 * of BattleLogSliderBar rows made from sliderBarPrefab inside a UIScrollView, plus a separate
 * emptyBar. Open, Shrink and the OpenBar and CloseBar helpers, which take a force flag, sit beside
 * four effect callbacks for the start and end of the open and close motion. The expanded and
 * inTransition flags hold its current state.
 */
using System.Collections.Generic;
using UnityEngine;
using WestModel;

public class BattleLogSlider : MonoBehaviour
{
    /// <summary>
    /// Static, so every BattleLogSlider shares one value; it starts at 0.
    /// </summary>
    public static int ScaleAreaSize = 0;
    public GUIEventTarget clickableToggle;
    public UISprite toggleButton;
    public GameObject openPosition;
    public GameObject closePosition;
    public float openingSpeed;
    public UIScrollView scrollView;
    public GameObject sliderBarPrefab;
    public int ReservedForMapButton;
    public float ScrollAreaOffSet;
    public int BarOverFlow;
    public BoxCollider DragCollider;
    public string OpenSpriteName;
    public string CloseSpriteName;
    /// <summary>
    /// Static and not initialised here, so it is 0 until something assigns it, and all sliders
    /// share it.
    /// </summary>
    public static int TweenLength;

    private bool expanded;
    private float itemsLength;
    private List<RaidResultData> raidResults;

    private List<BattleLogSliderBar> bars;
    private BattleLogSliderBar emptyBar;
    private int offSet;
    private bool inTransition;

    public BattleLogSlider()
    {
    }

    /// <summary>
    /// Private, but Unity still calls Awake, Start and OnDestroy by name.
    /// </summary>
    private void Awake()
    {
    }

    public void OnDestroy()
    {
    }

    public void OrientationChange(ScreenOrientation changed, object args)
    {
    }

    private void Start()
    {
    }

    public void RefreshLogImages()
    {
    }

    public void Clear()
    {
    }

    private void AddEmptyBar()
    {
    }

    private void SetEmptyBar()
    {
    }

    public void RefreshLog()
    {
    }

    public void SetScrollArea()
    {
    }

    public void Open()
    {
    }

    public void Shrink()
    {
    }

    protected void CloseBar(bool force)
    {
    }

    protected void OpenBar(bool force)
    {
    }

    protected void OnOpenStartEffectEnd()
    {
    }

    protected void OnOpenEndEffectStart()
    {
    }

    protected void OnOpenEndEffectEnd()
    {
    }

    protected void OnCloseEndEffect()
    {
    }

    protected void OnClickToggle(GUIEventTarget eventTarget, string eventType)
    {
    }
}
