using System;

namespace GoogleMobileAds.Api
{
    // Result of an in-app purchase.
    public interface IInAppPurchaseResult  
    {
        // String version of the in-app purchase product ID.
        string ProductId { get; }
        /// <summary>
        /// Completes the purchase this result describes.
        /// </summary>
        void FinishPurchase();
    }
}
