/*
 * Social service contract: authentication state, asynchronous login and friend fetch, logout and
 * lookup of player information.
 */
using System;

public interface ISocialService
{
    bool IsAuthenticated();
    void Login(Action<EOperationStatus> onDone);
    void Logout();
    void GetFriends(Action<Exception> onDone);
    string GetPlayerInformation(string key);
}
