/*
 * Names six on-screen anchor spots for an ad, given when a banner view is created.
 */
namespace GoogleMobileAds.Api
{
    // AdPosition enum
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
