namespace GoogleMobileAds.Api
{
    // used when user completes an in-app purchase using default in-app purchase.
    public interface IDefaultInAppPurchaseProcessor
    {
        // Indicates an in-app purchase has finished processing.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Returns whether the given SKU counts as a valid purchase.
        /// </summary>
        bool IsValidPurchase(string sku);

        // The public key for Android developer's consoles.
        string AndroidPublicKey { get; }

}
}
