using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Reads assets of a loaded custom native ad by string key. Images come back as raw bytes and
    /// texts as strings, and clicks and impressions are reported by hand.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Use this method to get the template ID in a platform specific manner.
        string GetTemplateId();

        // Get the image returned from this method as a byte array.
        // The key is obtained from the platform specific implementation.
        byte[] GetImageByteArray(string key);

        // Return a list of the names of string assets.
        List<string> GetAvailableAssetNames();

        // Get the text asset by it's name.
        string GetText(string key);

        // Perform a click event on the asset using the key provided.
        void PerformClick(string assetName);

        // Record an impression event.
        void RecordImpression();
    }
}
