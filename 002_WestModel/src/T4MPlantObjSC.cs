/*
 * Empty component that tags a GameObject and carries no data or behaviour.
 */
using UnityEngine;

public class T4MPlantObjSC : MonoBehaviour
{
}
