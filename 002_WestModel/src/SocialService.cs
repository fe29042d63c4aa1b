/*
 * Adapts a SignInService to the game's status codes. Login maps each sign-in result to an
 * EOperationStatus, GetFriends caches the signed-in friend list, and GetPlayerInformation reads
 * that cache back; Logout signs out and drops it.
 */
using System;
using System.Collections.Generic;

// One social network as the game sees it, over its sign-in plug-in.
public class SocialService : ISocialService
{
    private bool signedInBefore;
    private List<string> friends;

    public SocialService(SignInService signIn)
    {
        SignIn = signIn;
    }

    public SignInService SignIn { get; private set; }

    public bool IsAuthenticated()
    {
        return SignIn.SignedIn;
    }

    public void Login(Action<EOperationStatus> onDone)
    {
        SignIn.SignIn(result =>
        {
            // First-time statuses are returned while this instance has not yet seen a successful
            // sign-in.
            bool first = !signedInBefore;
            EOperationStatus status;
            switch (result)
            {
                case SignInService.Result.Success:
                    status = first ? EOperationStatus.OSTATUS_SUCCESS_FIRST_TIME : EOperationStatus.OSTATUS_SUCCESS;
                    break;
                case SignInService.Result.SuccessLimited:
                    status = first ? EOperationStatus.OSTATUS_SUCCESS_FIRST_TIME_LIMITED : EOperationStatus.OSTATUS_SUCCESS_LIMITED;
                    break;
                case SignInService.Result.Cancelled:
                    status = EOperationStatus.OSTATUS_CANCELED;
                    break;
                case SignInService.Result.Failed:
                    status = EOperationStatus.OSTATUS_LOGIN_FAILED;
                    break;
                default:
                    status = EOperationStatus.OSTATUS_GENERIC_ERROR;
                    break;
            }
            // Updated after the status is chosen and only from SignedIn, so a cancel or failure
            // keeps the first-time flag; once set it stays set, Logout included.
            signedInBefore |= SignIn.SignedIn;
            if (onDone != null) onDone(status);
        });
    }

    public void Logout()
    {
        SignIn.SignOut();
        friends = null;
    }

    public void GetFriends(Action<Exception> onDone)
    {
        // Runs synchronously: onDone gets null after the friends are copied, or an exception
        // naming the provider when signed out.
        Exception error = null;
        if (SignIn.SignedIn)
            friends = new List<string>(SignIn.Friends);
        else
            error = new InvalidOperationException(SignIn.Provider + ": not signed in");
        if (onDone != null) onDone(error);
    }

    public string GetPlayerInformation(string key)
    {
        switch (key)
        {
            // Comma-joined names, or an empty string before GetFriends or after Logout; any other
            // key gives null.
            case "friends": return friends == null ? "" : string.Join(",", friends);
            default: return null;
        }
    }
}
