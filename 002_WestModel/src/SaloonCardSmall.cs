/*
 * Small card showing a unit sprite whose info button opens the side panel for the stored card id.
 */
using UnityEngine;

public class SaloonCardSmall : MonoBehaviour
{
    public UISprite unitSprite;
    public Clickable infoClick;
    public UISprite colorBG;
    public UILabel rank;

	private string card_id;
	public string CardId {
		protected set {
			this.card_id = value;
		}
		get {
			return this.card_id;
		}
	}

	public SaloonCardSmall()
    {
	}

    public void SetType(string cardId, string spriteName) 
	{
        card_id = cardId;
        unitSprite.spriteName = spriteName;
    }

    private void Update()
    {
        // Disabled every frame while the side panel is open, so a click opens it only when it is
        // closed.
        infoClick.enabled = !GUIMain.Instance.GetSidePanel().IsOpen;
    }

    protected void OnClickCardInfo(GUIEventTarget target, string eventType)
    {
        if (infoClick.enabled)
        {
            GUIMain.Instance.GetSidePanel().Open(card_id);
        }
    }

}
