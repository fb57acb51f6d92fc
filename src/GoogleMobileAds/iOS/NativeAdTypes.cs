/*
 * Flags choosing which native ad kinds to request, one bool per kind.
 */
namespace GoogleMobileAds.iOS
{
    using GoogleMobileAds.Api;
    using GoogleMobileAds.Common;

    public struct NativeAdTypes
    {
        public bool CustomTemplateAd;

        public bool AppInstallAd;

        public bool ContentAd;
    }
}
