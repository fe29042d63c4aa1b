/*
 * Asset holding normal, PVP, destroyed, destroyed PVP and scaffolding prefab variants.
 */
using UnityEngine;

public class PrefabResource : ScriptableObject
{
    public GameObject prefab;
    public GameObject prefabPVP;
    public GameObject prefabDestroyed;
    public GameObject prefabDestroyedPVP;
    public GameObject prefabScaffolding;
}
