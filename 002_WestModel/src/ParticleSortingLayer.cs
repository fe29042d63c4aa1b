using UnityEngine;

public class ParticleSortingLayer : MonoBehaviour
{

    public string SortingLayer;

    // Use this for initialization
    void Start()
    {

        Renderer _thisRenderer = GetComponent<Renderer>();

        _thisRenderer.sortingLayerName = SortingLayer;
    }
}
