/*
 * Empty component that only marks a GameObject, so code can find that object by type.
 */
using UnityEngine;

public class T4MPartSC : MonoBehaviour {
}
