/*
 * Stand-in for the Unity engine's Unity Ads (UnityEngine.Advertisements): an ad service, not
 * rebuilt. It is always ready, and showing prints that a video ad plays.
 */
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady()
		{
			return true;
		}

		public static void Show()
		{
			Console.WriteLine("Unity Ads: a video ad plays");
		}
	}
}
