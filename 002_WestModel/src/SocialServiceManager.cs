/*
 * Builds one SocialService per type, each with its own SignInService, and hands them out; an
 * unregistered type makes the dictionary indexer throw KeyNotFoundException.
 */
using System.Collections.Generic;

public class SocialServiceManager
{
    private readonly Dictionary<SocialServiceType, ISocialService> services = new Dictionary<SocialServiceType, ISocialService>();

    public SocialServiceManager()
    {
        services[SocialServiceType.Facebook] = new SocialService(new SignInService("FB"));
        services[SocialServiceType.GPlayGames] = new SocialService(new SignInService("GP"));
    }

    public ISocialService GetService(SocialServiceType type)
    {
        return services[type];
    }
}
