/*
 * A component with a public lifeTime value that Unity ticks each frame through Update.
 */
using UnityEngine;
using WestModel;

public class AttackTarget : MonoBehaviour
{
    public float lifeTime;

    public AttackTarget()
    {
    }

    private void Update()
    {
    }
}
