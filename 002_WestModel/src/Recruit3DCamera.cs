/*
 * Plays a sound through GUIMain, then the named door clip on the assigned Animation.
 */
using UnityEngine;

public class Recruit3DCamera : MonoBehaviour
{
	public Animation DoorAnimation;
	public string DoorOpenClip = "DoorOpen";

	public void PlayAnimation(SoundMap.SOUND sound)
	{
		GUIMain.PlaySound(sound);
		DoorAnimation.Play(DoorOpenClip);
	}
}
