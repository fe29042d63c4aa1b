/*
 * An IServerService implementation that takes save, notification, notification-cancel and
 * replay-save calls. Being internal, it is visible only within this assembly.
 */
using BaseModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

internal class FakeServerService : IServerService
{
	public FakeServerService()
    {
    }

	public void Save(SaveType saveType)
	{
	}

	public void SetNotification(int seconds, string identifier, Dictionary<string, string> message, bool instant, bool toVisitedPlayer)
	{
	}

	public void CancelNotification(string identifier)
	{
	}

	public void SaveReplay(string guid, string replayData)
	{
	}
}
