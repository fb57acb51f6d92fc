/*
 * Stand-in for the Google Mobile Ads (AdMob) SDK: an ad service, not rebuilt. The banner and the
 * interstitial print one line for what the SDK would do on the device, naming their ad unit; an
 * interstitial shows only once loaded, and once shown it needs loading again.
 */
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");

		readonly string name;

		AdSize(string name)
		{
			this.name = name;
		}

		public override string ToString() => name;
	}

	public class BannerView
	{
		readonly string description;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			description = "AdMob: banner " + adUnitId + " (" + adSize + ", " + position + ")";
		}

		public void LoadAd(AdRequest request)
		{
			Console.WriteLine(description + " loads");
		}

		public void Show()
		{
			Console.WriteLine(description + " shows");
		}

		public void Hide()
		{
			Console.WriteLine(description + " hides");
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Console.WriteLine("AdMob: interstitial " + adUnitId + " loads");
		}

		public void Show()
		{
			Console.WriteLine("AdMob: interstitial " + adUnitId + (loaded ? " shows" : " is not loaded, nothing shows"));
			loaded = false;
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
