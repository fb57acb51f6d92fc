/*
 * Stand-in for the Unity engine's Application: levels load at the end of the frame, in the build
 * order of the game's scenes. The scenes are not written, so loading level n makes its root
 * object, scene_n, with that level's script; level 0 also carries AdsScript with its four ad IDs,
 * filled as the scene would fill them.
 */
using System;

namespace UnityEngine
{
	public static class Application
	{
		static readonly Type[] levels =
		{
			typeof(script_1), typeof(script_1_1), typeof(script_2), typeof(scripit_3), typeof(script_4), typeof(script_5),
			typeof(script_6), typeof(scripts_7), typeof(script_8), typeof(scene_9), typeof(script_10), typeof(script_11),
		};

		/// <summary>-1 until the first level loads.</summary>
		public static int loadedLevel { get; private set; } = -1;

		public static void LoadLevel(int index)
		{
			Engine.LoadLevel(index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}

		internal static void Open(int level)
		{
			loadedLevel = level;
			var root = GameObject.Find("scene_" + level);
			root.AddComponent(levels[level]);
			if (level != 0)
				return;
			var ads = root.AddComponent<AdsScript>();
			ads.AdmobBanner = "admob-banner-unit";
			ads.AdmobInterstitial = "admob-interstitial-unit";
			ads.LeadboltAlert = "leadbolt-alert-section";
			ads.LeadboltInterstitial = "leadbolt-interstitial-section";
		}
	}
}
