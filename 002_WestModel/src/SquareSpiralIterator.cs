/// <summary>
/// Keeps a grid coordinate pair, step counters split into width and height counts, a current
/// direction (Up, Right, Down or Left), an inwards flag, and a circles-done count that only the
/// class itself can set. Callers build it from a start point, optionally with a width and height,
/// and call MoveNext.
/// </summary>
public class SquareSpiralIterator
{
    private enum Direction
    {
        Up,
        Right,
        Down,
        Left,
    }

    #region Model Variables

    private int x;

    private int y;

    private int step;

    private int numSteps;

    private int numStepsWidth;

    private int numStepsHeight;

    private Direction direction;

    private bool inwards;

    #endregion

    #region Model Properties

    public int CirclesDone { private set; get; }

    #endregion

    #region Constructors

    public SquareSpiralIterator(int x, int y) {}

    public SquareSpiralIterator(int x, int y, int width, int height) {}

    #endregion

    #region Logic methods

    public void MoveNext()
    {
    }

    #endregion
}
