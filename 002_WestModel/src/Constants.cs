public static class Constants
{
    // Milliseconds the replay-complete screen counts down.
    public const long REPLAY_COMPLETE_DELAY = 30000;
}
