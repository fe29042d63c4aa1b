/*
 * Sizes the frame sprite to the main camera's full pixel width and height when SetSize is called.
 */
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
        int width = Camera.main.pixelWidth;
        int height = Camera.main.pixelHeight;

        frame.SetRect(0, 0, width, height);
    }
}
