/*
 * Declares the loader client: it reports a failed load or a loaded custom-template native ad
 * through events, after `LoadAd` is called.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    public interface IAdLoaderClient {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
        
        // Loads an AdLoader.
        void LoadAd(AdRequest request);
    }
}
