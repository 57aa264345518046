/*
 * Gives a purchased product's ID and takes the purchase outcome back through RecordResolution.
 */
namespace GoogleMobileAds.Api
{
    public interface ICustomInAppPurchase
    {
           
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }
}
