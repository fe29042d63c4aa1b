/*
 * Popup shown during a reveal. SetType picks one of two faction sprites, and clicking the darkened
 * background marks the recruit as done, plays the door animation and closes the popup.
 */
using LitJson;
using System;
using UnityEngine;
using WestModel;

public class RecruitReveal : GUIController
{
    public GUIEventTarget clickableDarken;

    public UILabel labelType;
    public UILabel labelName;
    public UILabel labelDescription;
    public UISprite spriteGunslingers;
    public UISprite spriteAmman;

    private bool is_recruited;
    public bool recruited {
        protected set {
            this.is_recruited = value;
        }
        get {
            return this.is_recruited;
        }
    }

    protected override void Start()
    {
        
    }

    /// <summary>
    /// Each sprite is shown only on an exact, case-sensitive match, so any other type hides both.
    /// </summary>
    public void SetType(string type)
    {
        spriteGunslingers.gameObject.SetActive("GUNSLINGERS".Equals(type));
        spriteAmman.gameObject.SetActive("AMMAN".Equals(type));
    }

    /// <summary>
    /// Closes without the default sound. When game touches are allowed, the PumpkinHouse anchor, if
    /// that object exists, is moved to (0.85, 0.85).
    /// </summary>
    protected void OnClickDarken(GUIEventTarget target, string eventType)
    {
        recruited = true;

        GUIMain.Recruit3DCamera.GetComponent<Recruit3DCamera>().PlayAnimation(SoundMap.SOUND.OPEN_DOOR);
        transition = false;

        Close(false);

        if (GUIMain.AllowGameTouches)
        {
            GameObject pumpkinHouse = GameObject.Find("PumpkinHouse");

            if (pumpkinHouse != null)
            {
                Anchor anchor = pumpkinHouse.GetComponentInChildren<Anchor>();
                anchor.posX = 0.85f;
                anchor.posY = 0.85f;
                anchor.UpdateAnchor(false);
            }
        }
    }

}
