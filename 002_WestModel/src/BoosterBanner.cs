/*
 * A banner component whose availability is the active state of its own GameObject. SetAvailable,
 * show and hide switch that state, and Available reads it back. DestroyReference removes the whole
 * object. getModel wraps the "drill" model object from StateManager in a new BoosterModelAccess.
 * SetBoosterSprite picks a sprite name for a booster id.
 */
using UnityEngine;
using WestModel;

public class BoosterBanner : MonoBehaviour
{
    public Clickable Show;
    public Clickable Close;
    public UISprite BannerIcon;
    public string DrawExtraName;
    public string ExtraCardName;
    public UILabel title;
    /// <summary>
    /// The field initializer gives each instance its own new list of three sprite names.
    /// </summary>
    public System.Collections.Generic.List<string> DrawAmountBGSpriteNames = new System.Collections.Generic.List<string> { "drawAmountBG_1", "drawAmountBG_2", "drawAmountBG_3" };

    /// <summary>
    /// activeSelf is the object's own flag, so this can be true while an inactive parent keeps the
    /// banner hidden.
    /// </summary>
    public bool Available { get { return gameObject.activeSelf; } }

    public BoosterBanner()
    {
    }

    public void Start()
    {
    }

    protected void OnClickShow(GUIEventTarget target, string eventType)
    {
    }

    protected void OnClickClose(GUIEventTarget target, string eventType)
    {
    }

    public void SetContent(BoosterType type)
    {
    }

    public void SetAvailable(bool available) { gameObject.SetActive(available); }
    public void show() { SetAvailable(true); }
    public void hide() { SetAvailable(false); }
    /// <summary>
    /// Destroys the whole GameObject, not just this component; Unity carries out the destruction at
    /// the end of the current frame.
    /// </summary>
    public void DestroyReference() { Destroy(gameObject); }
    /// <summary>
    /// Builds a new wrapper on every call. The explicit cast throws InvalidCastException if the
    /// "drill" object is not a DrillModel, while a null result passes through the cast as null.
    /// </summary>
    public BoosterModelAccess getModel() { return new BoosterModelAccess((DrillModel)StateManager.instance.Model.GetModelObject("drill")); }
    /// <summary>
    /// The id equal to RecruitModel.BOOSTER_CRYSTAL_BALL gets ExtraCardName and every other id gets
    /// DrawExtraName; the ?? applies to that chosen name. For example, with DrawExtraName null, any
    /// other id "x" sets spriteName to "x".
    /// </summary>
    public void SetBoosterSprite(UISprite sprite, string boosterId) { sprite.spriteName = (boosterId == RecruitModel.BOOSTER_CRYSTAL_BALL ? ExtraCardName : DrawExtraName) ?? boosterId; }
}
