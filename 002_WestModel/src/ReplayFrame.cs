using UnityEngine;
using LitJson;

public class ReplayFrame : MonoBehaviour
{
    public UISprite frame;

	public ReplayFrame()
	{
	}

    public void SetSize()
    {
        int wdt = Camera.main.gameObject.GetComponent<Camera>().pixelWidth;
        int hgt = Camera.main.gameObject.GetComponent<Camera>().pixelHeight;

        frame.SetRect(0, 0, wdt, hgt);
    }
}
