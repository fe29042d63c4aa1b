using UnityEngine;

public class PlayerController
{
	private static readonly PlayerController instance = new PlayerController();

	public static PlayerController Instance
	{
		get { return instance; }
	}

	public Vector2 CameraOffset;

	public void OnSwipe(Vector2 d)
	{
		CameraOffset = new Vector2(CameraOffset.x + d.x, CameraOffset.y + d.y);
	}

	public void OnUnSwipe(Vector2 d)
	{
		CameraOffset = new Vector2(CameraOffset.x - d.x, CameraOffset.y - d.y);
	}
}
