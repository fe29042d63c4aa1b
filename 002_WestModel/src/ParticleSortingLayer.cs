/*
 * On start, copies the configured sorting layer name onto this object's required Renderer.
 */
using UnityEngine;

public class ParticleSortingLayer : MonoBehaviour
{

    public string SortingLayer;

    // Use this for initialization
    void Start()
    {

        GetComponent<Renderer>().sortingLayerName = SortingLayer;
    }
}
