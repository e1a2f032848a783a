using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform-side banner. It is placed either by a named AdPosition or by x,y points measured
    /// from the top-left screen corner. Load results and user actions arrive through the events.
    /// </summary>
    public interface IBannerClient
    {
        
        // AdMob Events
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a BannerView with the specified AdSize and position where the ad
        // will be placed.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a BannerView where its top-left corner is at the specified x and y
        // coordinates in points with respect to the origin, at the top-left corner of
        // the screen.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the currently loaded adview.
        void ShowBannerView();

        // Hides the currently loaded adview.
        void HideBannerView();

        // Destroys the banner
        void DestroyBannerView();
    }
}
