/*
 * Destroys its own GameObject during Awake, on load or instantiation.
 */
using UnityEngine;

public class DestroyOnAwake : MonoBehaviour {
	void Awake() {
		Destroy(gameObject);
	}
}
