/*
 * Asset grouping road decal prefab arrays by shape: single, straight2, straight3, curve and T.
 */
using UnityEngine;
using WestModel;

public class RoadDecalVisualizationData : ScriptableObject
{
    public GameObject[] singlePrefabs;
    public GameObject[] straight2Prefabs;
    public GameObject[] straight3Prefabs;
    public GameObject[] curvePrefabs;
    public GameObject[] tPrefabs;
}
