/*
 * Holds a list of friends plus a next-page value; every property here is set-only, so nothing
 * reads back.
 */
using UnityEngine;
using System.Collections.Generic;


public class Paging
{
	private string nextPage;
	public string next {
		set { nextPage = value; }
	}
}


public class FriendList
{
	private List<Friend> friends;
	public List<Friend> data { set {friends = value; } }
	
	private Paging pagingInfo;
	public Paging paging { set {pagingInfo = value; } }
}
