/*
 * Unity component that holds an array of particle prefab objects, paging settings, an info-display
 * flag, and the currently selected particle object with its info text.
 */
using UnityEngine;
using System;

/**
* Spawns particles with a GUI
**/
[System.Serializable]
public class ParticleSpawner : MonoBehaviour {
	
	/// <summary>
	/// Public array, so Unity serializes it and its entries can be assigned in the Inspector.
	/// </summary>
	public GameObject[] particles;
	
	public int maxButtons = 13; // 13 per page
						
	public bool showInfo = true;
	
	private int page = 0, pages = 0;
	private string currentPSInfo = "";
	private GameObject currentPS = null;
	
	public virtual void Start () {
	
	}
	
	public virtual void OnGUI () {
	
	}
	
	public virtual void PlayPS ( ParticleSystem _ps , int _nr ) {
	
	}
	
	public virtual void InfoPS ( ParticleSystem _ps , int _nr ) {
	
	}
	
	public virtual void Main () {
	
	}
}
