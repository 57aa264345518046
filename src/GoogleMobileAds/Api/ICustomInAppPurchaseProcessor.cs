namespace GoogleMobileAds.Api
{
    // used when users complete an in-app purchase event using custom in-app purchase.
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Receives each purchase and reports its outcome through RecordResolution.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
