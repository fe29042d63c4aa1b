/*
 * Pairs a particle effect with start and stop damage percentages.
 */
using UnityEngine;
using System;

[Serializable]
public class DamageFXType
{
    public float StartDMGPercent;
    public float StopDMGPercent;
    public ParticleSystem Effect;

    /// <summary>
    /// Hidden from the Inspector, but still serialized as a public field.
    /// </summary>
    [HideInInspector]
    public bool HasStarted;
}
