/*
 * On start, sets this object's material render queue to the configured value.
 */
using UnityEngine;

public class RenderQueue : MonoBehaviour
{
    public int renderQueue;

    void Start()
    {
        GetComponent<Renderer>().material.renderQueue = renderQueue;
    }
}
