/*
 * Server operations: saving, scheduling and cancelling notifications by identifier, and storing
 * replay data under a guid.
 */
using System.Collections.Generic;

public interface IServerService
{
    void Save(SaveType saveType);
    void SetNotification(int seconds, string identifier, Dictionary<string, string> message, bool instant, bool toVisitedPlayer);
    void CancelNotification(string identifier);
    void SaveReplay(string guid, string replayData);
}
