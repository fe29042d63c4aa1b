/// <summary>
/// Sound identifiers for playback calls, nested in a static holder.
/// </summary>
public static class SoundMap
{
    public enum SOUND
    {
        CLOSE,
        OPEN_DOOR,
        DRAW_EXTRA_CARDS,
        OPEN_DECK
    }
}
