/*
 * Component with a draw flag. Waypoints is static, so every instance shares one array.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour {

	public bool draw;
	public static Transform[] waypoints;
	
	void Awake () {
	}
	
	void OnDrawGizmos () {
	}
}
