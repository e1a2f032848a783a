using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform-side interstitial. Create it with an ad unit before loading. Load outcome arrives
    /// through OnAdLoaded or OnAdFailedToLoad, and IsLoaded tells a caller whether showing will
    /// work.
    /// </summary>
    public interface IInterstitialClient
    {
        // AdMob events.
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Create an interstitial.
        void CreateInterstitialAd(string adUnitId);

        
        // Load an interstitial ad.
        //
        // @param request Represents a Google AdMob Ad Request.
        void LoadAd(AdRequest request);

        // Check if the interstitial is loaded.
        bool IsLoaded();
        
        // Shows the interstitial if it's loaded.
        void ShowInterstitial();

        // Destroys the interstitial.
        void DestroyInterstitial();
    }
}
