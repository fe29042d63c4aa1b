/*
 * Abstract MonoBehaviour base for wagon views, declaring no members.
 */
using UnityEngine;

public abstract class WagonView : MonoBehaviour
{
}
