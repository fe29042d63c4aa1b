using System;

namespace WestModel
{
    /// <summary>
    /// Size of a grid in the game.
    /// </summary>
    public class GridSize
    {
        public int x;
        public int y;

        public GridSize()
        {
        }

        public GridSize(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// A bounding box in a grid.
    /// </summary>
    public class GridBounds
    {
        /// <summary>
        /// X coordinate of the left-most bounds
        /// </summary>
        public int x;
        /// <summary>
        /// Y coordinate of the bottom-most bounds
        /// </summary>
        public int y;
        /// <summary>
        /// Grid width
        /// </summary>
        public int w;
        /// <summary>
        /// Grid height
        /// </summary>
        public int h;

        public GridBounds()
        {
        }

        public GridBounds(int x, int y, int w, int h)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
        }

        /// <summary>
        /// Encapsulates the given bounds in this one, extending this one if necessary.
        /// </summary>
        /// <param name="other">The other bounds.</param>
        public void Encapsulate(GridBounds other)
        {
            int maxX = Math.Max(x + w - 1, other.x + other.w - 1);
            int maxY = Math.Max(y + h - 1, other.y + other.h - 1);

            x = Math.Min(x, other.x);
            y = Math.Min(y, other.y);
            w = maxX - x + 1;
            h = maxY - y + 1;
        }
    }

    /// <summary>
    /// Position in a grid. Grid positions are float, to make truly smooth movement possible.
    /// </summary>
    public class GridPosition
    {
        public float x;
        public float y;
        public static readonly GridPosition Invalid = new GridPosition(-1, -1);

        public GridPosition()
        {
        }

        public GridPosition(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public GridPosition(GridPosition other)
        {
            x = other.x;
            y = other.y;
        }
    };
}
