/// <summary>
/// Enumerates two asset loading levels: None and DevUI.
/// </summary>
public enum LoadAssetsMissionLevel
{
    None,
    DevUI
}
