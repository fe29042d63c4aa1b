/*
 * Sets two global shader floats for wind speed once at Start, so every material that reads those
 * names uses the same values.
 */
using UnityEngine;

public class SetupGlobalVisuals : MonoBehaviour {

	private float windFrequency = 1.2f;
	private float grassWindFrequency = 1.3f;
	
	void Start () {	
		Shader.SetGlobalFloat("T4MPlantObject_WindFrequency", windFrequency);	
		Shader.SetGlobalFloat("grassAnimSpeed", grassWindFrequency);
	}
	
	void Update () {
		
	}
}
