namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This is used on iOS to select which native ad types should be loaded.
    /// This has no effect on Android.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Represents a native custom template ad.
        /// </summary>
        CustomTemplate,
    }
}
