/*
 * Four purchase outcomes; Failure, as member zero, is the enum's default value.
 */
namespace GoogleMobileAds.Api
{
    // PurchaseResolutionType enum.
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
