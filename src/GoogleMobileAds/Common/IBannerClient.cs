using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // is common interface for the AdView which contains a banner ad.
    internal interface IBannerClient
    {
        // Called when an ad is received.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad opens an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Called when the user returns to the app after an ad click.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when an ad leaves the application (e.g., to go to the browser).
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view.
        void CreateBannerView(string adUnitId,AdSize adSize, AdPosition position); 

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner view on screen.
        void ShowBannerView();

        // Hides the banner view off screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();  
   }
}
