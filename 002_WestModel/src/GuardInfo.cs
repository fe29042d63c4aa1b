/*
 * A MonoBehaviour with no members, adding nothing beyond its base.
 */
using UnityEngine;

public class GuardInfo : MonoBehaviour
{
}
