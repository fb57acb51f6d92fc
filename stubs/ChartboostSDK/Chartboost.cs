/*
 * Stand-in for the Chartboost SDK: an ad service, not rebuilt. Caching and showing an
 * interstitial print one line each, naming the location.
 */
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");

		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString() => name;
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost: caches an interstitial at " + location);
		}

		public static void showInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost: shows the interstitial at " + location);
		}
	}
}
