// Stand-in for the Google Mobile Ads plugin's API types that the interfaces in src/GoogleMobileAds/Common
// name. The game shows no ads; nothing calls a member of these, so they are empty.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
