/// <summary>
/// Parameterless callback type, signalled for a loaded profile picture.
/// </summary>
public delegate void ProfilePictureLoaded();
