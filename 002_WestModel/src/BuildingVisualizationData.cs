/*
 * Asset tying a BuildingType to its completed, destroyed and nest prefabs, hit particles, select
 * sound and destroyed sounds.
 */
using UnityEngine;
using WestModel;

public class BuildingVisualizationData : ScriptableObject
{
    public BuildingType buildingType;

    public GameObject completedPrefab;
    public GameObject destroyedPrefab;
    public GameObject nestPrefab;
    public GameObject nestPVPPrefab;

    public ParticleSystem hitParticles;
    public AudioClip selectSound;
    public AudioClip[] destroyedSounds;
}
