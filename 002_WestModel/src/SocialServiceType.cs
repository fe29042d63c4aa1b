/// <summary>
/// The social networks that SocialServiceManager registers a service for.
/// </summary>
public enum SocialServiceType
{
    Facebook,
    GPlayGames
}
