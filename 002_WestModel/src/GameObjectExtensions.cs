/*
 * Instantiates a prefab as a child of a GameObject, reset to the local origin with no rotation,
 * unit scale and the parent's layer.
 */
using UnityEngine;

public static class GameObjectExtensions
{
	public static GameObject AddChildFromPrefab(this GameObject parent, GameObject prefab)
	{
		GameObject child = (GameObject)GameObject.Instantiate(prefab);
		// Passing false keeps the child's local values instead of preserving its world position.
		child.transform.SetParent(parent.transform, false);
		child.transform.localPosition = new Vector3(0, 0, 0);
		child.transform.localEulerAngles = new Vector3(0, 0, 0);
		child.transform.localScale = new Vector3(1, 1, 1);
		child.layer = parent.layer;
		return child;
	}
}
