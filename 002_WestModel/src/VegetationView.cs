/*
 * Empty MonoBehaviour component for vegetation views.
 */
using UnityEngine;

public class VegetationView : MonoBehaviour
{
}
