/// <summary>
/// Declares a parameterless void callback delegate.
/// </summary>
public delegate void LoginReady();
