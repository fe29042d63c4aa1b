using System.Collections.Generic;
using GridPosition = WestModel.GridPosition;
using System;

/// <summary>
/// Allows stepping along a path.
/// http://gamedev.stackexchange.com/questions/73330/move-object-between-points-based-on-velocity
/// </summary>
public class GridPathIterator
{
    /// <summary>
    /// The path to iterate along.
    /// </summary>
    private List<GridPosition> path;
    /// <summary>
    /// The cumulative lengths for the whole path.
    /// </summary>
    private float[] cumulativeLengths;
    /// <summary>
    /// The segment lengths for the whole path.
    /// </summary>
    private float[] segmentLengths;

    public GridPathIterator (List<GridPosition> path)
    {
        // We need at least two points
        if (path.Count < 2)
            throw new ArgumentException ("Path must consist of at least two points.", "path");

        // Keep the position array around and allocate our lookup tables
        this.path = path;
        this.cumulativeLengths = new float [path.Count];
        this.segmentLengths = new float [path.Count - 1];

        // Initialize the first entry with the length of all segments before it (0, since there are none)
        cumulativeLengths [0] = 0;

        // Calculate the length of all the segments and know what the sum of all segments are
        for (int i = 0; i < path.Count - 1; i++) {
            float segLen = (float)Math.Sqrt (
                Math.Pow (path [i + 1].x - path [i].x, 2) +
                Math.Pow (path [i + 1].y - path [i].y, 2));
            segmentLengths [i] = segLen;
            cumulativeLengths [i + 1] = cumulativeLengths [i] + segLen;
        }
    }
}
