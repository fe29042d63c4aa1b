/*
 * Stores a friend's name and id through set-only properties.
 */
using UnityEngine;

public class Friend
{
	private string friendName;
	public string name {
		set { friendName = value; }
	}
	
	private string friendId;
	public string id {
		set { friendId = value; }
	}
}
