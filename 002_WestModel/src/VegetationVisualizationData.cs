/*
 * Asset tying a VegetationType to two prefabs and a selection effect object.
 */
using UnityEngine;
using WestModel;

public class VegetationVisualizationData : ScriptableObject
{
    public VegetationType vegetationType;

    public GameObject completedPrefab;
    public GameObject prefab;
    public GameObject SelectParticleEffect;
}
