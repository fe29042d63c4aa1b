/// <summary>
/// Lazily created singleton that holds the game's SocialServiceManager.
/// </summary>
public class Game
{
    private static Game instance;

    public static Game Instance
    {
        get { return instance ?? (instance = new Game()); }
    }

    public SocialServiceManager SocialServiceManager { get; } = new SocialServiceManager();
}
