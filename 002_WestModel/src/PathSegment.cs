/*
 * Base for path pieces that append points and normals for given steps.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class PathSegment
{
    public abstract void AddPoints(List<Vector3> points, List<Vector3> normals, int steps);
}
