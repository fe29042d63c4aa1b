/*
 * A plain C# class, not a MonoBehaviour, for Facebook login and friend queries. It raises
 * OnLoginReady and OnFriendListReady events and exposes the friend list, initComplete and
 * friendsLoadReady through properties that only it or a subclass can set. Graph API query paths
 * and a permission scope are held as constants, and FBResult arrives through OnLoginCompleted.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class FacebookManager 
{
    /// <summary>
    /// Asks the Graph API for the current user's friends, returning only their id and name fields.
    /// </summary>
    private const string API_QUERY_MYFRIENDS = "/me/friends?fields=id,name";
    private const string API_QUERY_APPSCORES = "/scores";
    /// <summary>
    /// A comma-separated permission scope covering the public profile and the friend list.
    /// </summary>
    private const string API_SCOPE_FRIENDS = "public_profile,user_friends";
    
    /// <summary>
    /// Declared as an event, so outside code can only add or remove handlers, and only this class
    /// can raise it.
    /// </summary>
    public event FriendListReady OnFriendListReady;

    public event LoginReady OnLoginReady;

    public bool initComplete { get; protected set; }

    public List<Friend> friends { get; protected set; }

    public bool friendsLoadReady { get; protected set; }

	public FacebookManager()
    {
    }

    private void Init()
    {
    }

    public void Login()
    {
    }

    public void Logout()
    {
    }

    public void OnInitCompleted()
    {
    }

    public void OnHideUnity(bool isUnityShown)
    {
    }

    public void OnLoginCompleted(FBResult result)
    {
    }

    private void handleLoginComplete()
    {
    }

    private void EnableFacebook(string facebookId)
    {
    }

    public void GetFriendListAuto()
    {
    }

    private void RequestFriendList()
    {
    }

    public void GetProfileImageAuto(string id, ProfilePictureLoaded picLoaded)
    {
    }
}
