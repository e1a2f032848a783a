using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Mirrors IBannerClient for native express views. It has the same five events, placement by
    /// AdPosition or by x,y points from the top-left screen corner, and show, hide and destroy of
    /// the currently loaded view.
    /// </summary>
    public interface INativeExpressAdClient
    {

        // AdMob Events
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        
        // Creates a NativeExpressAdView with the specified AdSize and position where
        // the ad will be placed.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        
        // Creates a NativeExpressAdView where its top-left corner is at the specified
        // x and y coordinates in points with respect to the origin, at the top-left
        // corner of the screen.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the currently loaded NativeExpressAdView.
        void ShowNativeExpressAdView();

        // Hides the currently loaded NativeExpressAdView.
        void HideNativeExpressAdView();

        // Destroys the banner
        void DestroyNativeExpressAdView();
    }
}
