// Stand-in for the sign-in plug-ins (the Facebook SDK and Google Play Games): a sign-in kept on this machine; nothing is sent.
using System;
using System.Collections.Generic;

public class SignInService
{
    public enum Result { Success, SuccessLimited, Cancelled, Failed, Error }

    public SignInService(string provider)
    {
        Provider = provider;
    }

    public string Provider { get; private set; }
    public bool SignedIn { get; private set; }
    public List<string> Friends { get; } = new List<string>();

    // What the next sign-in answers: the user's choice in the plug-in's own dialog.
    public Result NextResult { get; set; } = Result.Success;

    public void SignIn(Action<Result> done)
    {
        Result result = NextResult;
        SignedIn = result == Result.Success || result == Result.SuccessLimited;
        if (done != null) done(result);
    }

    public void SignOut()
    {
        SignedIn = false;
    }
}
