/*
 * Serializable pair of a mission name and a scene name, storable by Unity.
 */
using UnityEngine;

[System.Serializable]
public class MissionScene
{
    public string missionName;
    public string sceneName;
}
