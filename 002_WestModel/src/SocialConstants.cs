/// <summary>
/// Constant three-character prefix strings, one per social or platform service, each two capital
/// letters followed by an underscore.
/// </summary>
public class SocialConstants
{
    public const string FACEBOOKIDPREFIX = "FB_";
    public const string TWITTERIDPREFIX = "TW_";
    public const string GAMECENTERIDPREFIX = "GC_";
    public const string GOOGLEPLAYIDPREFIX = "GP_";
    public const string MICROSOFTIDPREFIX = "MS_";
    public const string QUARETORIDPREFIX = "NG_";
    public const string XBOXIDPREFIX = "XB_";
}
