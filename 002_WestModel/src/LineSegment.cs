/*
 * Straight PathSegment whose AddPoints receives point and normal lists and a step count.
 */
using System.Collections.Generic;
using UnityEngine;

public class LineSegment : PathSegment
{
	public override void AddPoints(List<Vector3> points, List<Vector3> normals, int steps) { }
}
