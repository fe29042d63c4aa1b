/*
 * Component holding a rotation speed, a movement speed and a magnitude cap set in the Inspector,
 * plus a private waypoint index.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {

	private int currentWaypoint;
	public float rotateSpeed;
	public float moveSpeed;
	public float magnitudeMax;
	
	void Update () {
	}
}
