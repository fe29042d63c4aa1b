/*
 * Asset tying a CharacterType to hit particles, projectile and bullet-trace prefabs, an integer
 * weapon sound type and sound arrays.
 */
using UnityEngine;
using WestModel;

public class CharacterVisualizationData : ScriptableObject
{
	public CharacterType characterType;

	public ParticleSystem hitParticles;
    public GameObject projectilePrefab;
    public GameObject bulletTracePrefab;

    public int weaponSoundType;
	public AudioClip[] weaponSounds;
	public AudioClip[] destroyedSounds;
	public AudioClip[] tapSounds;
}
