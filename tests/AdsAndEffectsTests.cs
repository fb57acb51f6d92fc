// The ads, set up once a run and reached through AdsScript's and ShowAds' calls, and the effect
// components, each moving, scaling or turning its object as its header says.
using UnityEngine;
using Xunit;

public class AdsAndEffectsTests : GameTest
{
	[Fact]
	public void AdsScriptSetsTheAdsUpOnceHoweverManyStart()
	{
		// StartGame clears the ads singleton and starts level 0's AdsScript; the extra one starts
		// in Load's first frame, and the reloaded scene_0 starts a third.
		StartGame();
		Find("scene_0").AddComponent<AdsScript>();
		Load(0);
		// With three AdsScripts started, a count of one shows the set-up ran once.
		Assert.Equal(1, Count("Chartboost: caches an interstitial at Default"));
		Assert.Equal(1, Count("AdMob: banner admob-banner-unit (SmartBanner, Top) loads"));
		Assert.Equal(1, Count("AdMob: banner admob-banner-unit (SmartBanner, Top) shows"));
		Assert.Equal(1, Count("AdMob: interstitial admob-interstitial-unit loads"));
	}

	[Fact]
	public void TheAdCallsReachTheSdksWithTheIdsAdsScriptCopiedIn()
	{
		StartGame();
		// The IDs come from the component Application.Open filled, so these checks follow them.
		var ids = Find("scene_0").GetComponent<AdsScript>();
		AdsScript.showChartboost();
		AdsScript.ShowAdmobInterstitial();
		AdsScript.showLeadboltAlert();
		AdsScript.ShowLeadboltInterstitial();
		ShowAds.Instance.HideAdmobBanner();
		ShowAds.Instance.VisibleAdmobBanner();
		var lines = output.ToString();
		Assert.Contains("Chartboost: shows the interstitial at Default", lines);
		Assert.Contains("AdMob: interstitial " + ids.AdmobInterstitial + " shows", lines);
		Assert.Contains("Leadbolt: loads and shows the ad of section " + ids.LeadboltAlert, lines);
		Assert.Contains("Leadbolt: loads and shows the ad of section " + ids.LeadboltInterstitial, lines);
		Assert.Contains("AdMob: banner " + ids.AdmobBanner + " (SmartBanner, Top) hides", lines);
		Assert.EndsWith("AdMob: banner " + ids.AdmobBanner + " (SmartBanner, Top) shows", lines.Trim());
	}

	[Fact]
	public void DownArrowEffectMovesTheHandDownAndBackUntilStopped()
	{
		Load(3);
		// Find makes hand1 when first asked, and its DownArrowEffect stays null until level 3's
		// script adds it.
		Assert.True(Engine.RunUntil(() => Find("hand1").GetComponent<DownArrowEffect>() != null, 2));
		// A made object sits at y 0, and 1.1 seconds covers one half-second slide down and one
		// back.
		var (low, high) = Track(() => At("hand1").y, 1.1f);
		Assert.Equal(-0.2, low, 5);
		Assert.Equal(0, high, 5);
		// The hand holds still after this only if the tap ends its tween.
		Player.Tap("road_button", "rod_button");
		float stopped = At("hand1").y;
		Engine.Run(0.5f);
		Assert.Equal(stopped, At("hand1").y);
	}

	[Fact]
	public void LeftArrowEffectSlidesRightAndBackWithZAtZero()
	{
		var probe = Probe(new Vector3(1, 2, 3));
		probe.AddComponent<LeftArrowEffect>();
		var (low, high) = Track(() => probe.transform.position.x, 1.1f);
		Assert.Equal(1, low, 5);
		Assert.Equal(1.2, high, 5);
		// z starts at 3, so a low of 0 shows the effect brings z to 0.
		Assert.Equal(0, Track(() => probe.transform.position.z, 0.6f).low);
	}

	[Fact]
	public void ScaleBtnEffectPulsesATenthAboveItsScale()
	{
		var probe = Probe(Vector3.zero);
		probe.transform.localScale = new Vector3(2, 3, 1);
		probe.AddComponent<ScaleBtnEffect>();
		var (low, high) = Track(() => probe.transform.localScale.y, 1.1f);
		Assert.Equal(3, low, 5);
		Assert.Equal(3.1, high, 5);
	}

	[Fact]
	public void PlayButtonTweenPulsesTowardOnePointZeroSix()
	{
		var probe = Probe(Vector3.zero);
		probe.AddComponent<PlayButtonTween>();
		var (low, high) = Track(() => probe.transform.localScale.x, 1.1f);
		Assert.Equal(1, low, 5);
		Assert.Equal(1.06, high, 5);
	}

	[Fact]
	public void RotationTiltsFiveDegreesThenTurnsAtTwentyASecond()
	{
		var probe = Probe(Vector3.zero);
		probe.AddComponent<Rotation>();
		// One frame runs Start and the first Update, since Frame starts new behaviours before its
		// update pass.
		Engine.Frame();
		Assert.Equal(5, probe.transform.eulerAngles.z);
		Engine.Run(1);
		// Run(1) is 50 frames: from 5, down twenty degrees gives -15, compared in whole degrees.
		Assert.Equal(-15, probe.transform.eulerAngles.z, 0);
	}

	static GameObject Probe(Vector3 position)
	{
		// The load clears objects and names, so Find makes a fresh probe holding only a Transform.
		Load(0);
		var probe = Find("probe");
		probe.transform.position = position;
		return probe;
	}
}
