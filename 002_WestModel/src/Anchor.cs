/*
 * Places its object inside a centred design area from fractional anchors, swapping the area's
 * width and height in portrait.
 */
using UnityEngine;

public class Anchor : MonoBehaviour
{
	public float posX = 0.5f;
	public float posY = 0.5f;
	public float AreaWidth = 1024f;
	public float AreaHeight = 768f;

	public void UpdateAnchor(bool keepDepth)
	{
		ScreenOrientation orientation = UIOrientationListener.CurrentOrientation;
		bool portrait = orientation == ScreenOrientation.Portrait || orientation == ScreenOrientation.PortraitUpsideDown;
		float width = portrait ? AreaHeight : AreaWidth;
		float height = portrait ? AreaWidth : AreaHeight;

		// E.g. posX 0.75 in landscape gives x = 0.25 × 1024 = 256; keepDepth false zeroes z.
		transform.localPosition = new Vector3((posX - 0.5f) * width, (posY - 0.5f) * height, keepDepth ? transform.localPosition.z : 0f);
	}
}
