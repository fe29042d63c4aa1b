/*
 * Component that caches a Renderer and a Transform. HideInInspector hides them in the Inspector,
 * but Unity still serializes them.
 */
using UnityEngine;

public class T4MBillBObjSC : MonoBehaviour {
    [HideInInspector] public Renderer Render;
    [HideInInspector] public Transform Transf;
	
}
