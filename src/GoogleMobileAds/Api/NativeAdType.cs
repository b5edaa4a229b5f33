/*
 * Native ad formats; CustomTemplate is the only one, at zero.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}
