/// <summary>
/// Two save targets, Local and Server.
/// </summary>
public enum SaveType
{
    Local,
    Server
}
