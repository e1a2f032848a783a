namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum specifying the type of translucent NativeAd.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A translucent ad using a custom template. You must implement a certain number
        /// of methods from the CustomNativeTemplateClient interface.
        /// </summary>
        CustomTemplate
    }
}
