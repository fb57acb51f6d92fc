/*
 * Internal contracts that a platform-specific ad client fulfills. IAdLoaderClient loads a request
 * and reports either a loaded custom native template ad or a failure through events. IBannerClient
 * creates, loads, shows, hides and destroys a banner view, and raises events as a banner loads,
 * opens, closes or leaves the app.
 */
namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    internal interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs>
          OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs>
          OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }

    internal interface IBannerClient
    {
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
