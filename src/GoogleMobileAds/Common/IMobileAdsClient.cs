namespace GoogleMobileAds.Common {
    /// <summary>
    /// Platform-specific entry point that starts the SDK with an app ID.
    /// </summary>
    public interface IMobileAdsClient {

        // Initializes the Google Mobile Ads SDK.
        void Initialize(string appId);
    }
}
