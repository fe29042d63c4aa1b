/*
 * Keeps a singleton camera offset that swipes add to and un-swipes subtract from, so swiping (3,
 * 2) then un-swiping (3, 2) returns it to where it was.
 */
using UnityEngine;

public class PlayerController
{
	private static readonly PlayerController instance = new PlayerController();

	public static PlayerController Instance
	{
		get { return instance; }
	}

	public Vector2 CameraOffset;

	public void OnSwipe(Vector2 delta)
	{
		CameraOffset = new Vector2(CameraOffset.x + delta.x, CameraOffset.y + delta.y);
	}

	public void OnUnSwipe(Vector2 delta)
	{
		CameraOffset = new Vector2(CameraOffset.x - delta.x, CameraOffset.y - delta.y);
	}
}
