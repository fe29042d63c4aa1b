/*
 * ScriptableObject asset wrapping a single GameObject prefab reference.
 */
using UnityEngine;

public class MissionPrefabResource : ScriptableObject
{
    public GameObject prefab;
}
