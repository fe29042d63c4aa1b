/*
 * Spins the object ten turns per second, ignoring time scale.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
    void Update()
    {
        float dt = Time.unscaledDeltaTime;
        transform.Rotate(-Vector3.forward, dt * 360 * 10);
    }
}
