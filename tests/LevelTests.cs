// One test a level, played as the example plays it, from its load to the level that follows.
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void Level0DropsItsTitleInOpensTheStorePageAndPlays()
	{
		StartGame();
		Engine.Run(1);
		// After one second of engine time the title text and the play button must both be at y
		// 1.6, so any change to the drop-in timing or end position breaks these exact float
		// comparisons.
		Assert.Equal(1.6f, At("text").y);
		Assert.Equal(1.6f, At("play_button").y);
		Player.PlayLevel0();
		// Playing level 0 must write an OpenURL line with the store page address to the captured
		// output before level 2 loads.
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.icecream.cone.factory", output.ToString());
		Player.Loads(2);
	}

	[Fact]
	public void Level1ShowsAnInterstitialAndLeadsToLevel3ThenLevel9()
	{
		StartGame();
		Load(1);
		// The interstitial is shown as soon as level 1 loads, before any play.
		Assert.Contains("AdMob: interstitial admob-interstitial-unit shows", output.ToString());
		Engine.Run(4.5f);
		// Exact x values after 4.5 seconds: dot_1 is checked at an in-between position and dot_3
		// at 1.9, so the dot motion's speed and easing are pinned here.
		Assert.Equal(1.526953f, At("dot_1").x);
		Assert.Equal(1.9f, At("dot_3").x);
		Player.Loads(3);
		// By the time level 3 has loaded, the output holds two interstitial load lines, counted
		// across the whole session.
		Assert.Equal(2, Count("AdMob: interstitial admob-interstitial-unit loads"));
		// Level 1 is loaded a second time in the same session and this time leads to level 9
		// rather than 3, so the level that follows level 1 depends on how often it has already
		// been played.
		Load(1);
		Assert.Equal(2, Count("AdMob: interstitial admob-interstitial-unit shows"));
		Player.Loads(9);
	}

	[Fact]
	public void Level2FillsTheMixerAndLeadsToLevel1()
	{
		Load(2);
		Player.PlayLevel2();
		// Each of the three mixer layers must end at full scale (1, 1).
		foreach (var layer in new[] { "floor_layer", "white_floor_layer", "water_layer" })
			Assert.Equal((1f, 1f), (Scale(layer).x, Scale(layer).y));
		Assert.Equal(1, Alpha("next"));
		Player.Loads(1);
	}

	[Fact]
	public void Level2MachineFlipsWhileItRunsAndStopsWhenStoppedByName()
	{
		Load(2);
		Player.Tap("flour", "flour_button");
		// Track returns a (low, high) pair for the x scale over one second; (-1, 1) means the
		// machine flips its facing while it runs.
		Assert.Equal((-1f, 1f), Track(() => Scale("ring_machine").x, 1));
		Engine.Run(2.5f);
		var (low, high) = Track(() => Scale("ring_machine").x, 1);
		// After 2.5 more seconds low equals high, so the x scale has stopped changing.
		Assert.Equal(low, high);
	}

	[Fact]
	public void Level2WheelsTakeOneTapEachWhileTheyTurn()
	{
		Load(2);
		Player.Tap("flour", "flour_button");
		Player.Tap("salt", "salt_button");
		Player.Tap("sugar", "sugar_button");
		Player.Tap("wheel_1", "wheel1_button");
		// The second direct tap comes while the wheel is still turning and must be ignored;
		// otherwise the effects checked below would not be single.
		tk2dButton.Tap("wheel_1", "wheel1_button");
		Player.Tap("wheel_3", "wheel3_button");
		tk2dButton.Tap("wheel_3", "wheel3_button");
		Engine.Run(7);
		// Assert.Single fails on zero or on more than one effect, so each hint arrow must appear
		// exactly once.
		Assert.Single(Find("hand3").GetComponents<DownArrowEffect>());
		Assert.Single(Find("next").GetComponents<LeftArrowEffect>());
	}

	[Fact]
	public void Level3MixesTheLayersAndLeadsToLevel4()
	{
		Load(3);
		Player.PlayLevel3();
		// The mixture layer ends fully opaque while its x scale is 0, and the white layer is
		// hidden.
		Assert.Equal(1, Alpha("mixure_layer"));
		Assert.Equal(0, Alpha("white_layer"));
		Assert.Equal(0, Scale("mixure_layer").x);
		Player.Loads(4);
	}

	[Fact]
	public void Level4DropsTheThreeFlavoursAndLeadsToLevel5()
	{
		Load(4);
		Player.PlayLevel4();
		for (int i = 1; i <= 3; i++)
			Assert.Equal((1f, 1f), (Scale("pera" + i).x, Scale("pera" + i).y));
		Player.Loads(5);
	}

	[Fact]
	public void Level5ShowsAVideoAdClosesTheBowlsAndLeadsToLevel6()
	{
		Load(5);
		Assert.Contains("Unity Ads: a video ad plays", output.ToString());
		Player.PlayLevel5();
		Assert.Equal((2.75f, -1.35f), (At("bowel_1").x, At("bowel_1").y));
		for (int i = 1; i <= 3; i++)
			Assert.Equal(1, Alpha("bowel_closed_" + i));
		Assert.Equal(-12f, Find("needle_3").transform.eulerAngles.z);
		Player.Loads(6);
	}

	[Fact]
	public void Level6BakesTheConesAndLeadsToLevel7()
	{
		Load(6);
		Player.PlayLevel6();
		for (int i = 1; i <= 3; i++)
			Assert.True(Alpha("backed_cone" + i) < 0.5f);
		Assert.Equal(8f, At("backed_cone").x);
		Assert.Equal(8f, At("backed_cone_dark").x);
		Player.Loads(7);
	}

	[Fact]
	public void Level7FillsThreeConesPutsThemOnTheRackAndLeadsToLevel8()
	{
		Load(7);
		Player.PlayLevel7();
		for (int i = 1; i <= 3; i++)
			Assert.Equal(1, Alpha("side_cone" + i));
		Assert.Equal(7.611404f, At("cone_rack").x);
		Player.Loads(8);
	}

	[Fact]
	public void Level8TakesTwelveDropsThenWheelsAndLeversAndLeadsToLevel1()
	{
		Load(8);
		Player.PlayLevel8();
		for (int i = 1; i <= 3; i++)
		{
			foreach (var item in new[] { "milk_", "cream_", "sugar_", "flavour_" })
				Assert.Null(Find(item + i).GetComponent<Drag>());
			Assert.Equal(0, Scale("sugar_fill_" + i).x);
			Assert.Equal((1f, 1f), (Scale("mixture_" + i).x, Scale("mixture_" + i).y));
			Assert.Equal(1, Alpha("lever_down" + i));
		}
		Player.Loads(1);
	}

	[Fact]
	public void Level9FillsThreeIceCreamsAndLeadsToLevel10()
	{
		Load(9);
		Player.PlayLevel9();
		for (int i = 1; i <= 3; i++)
			Assert.Equal((1f, 1f), (Scale("icecream_" + i).x, Scale("icecream_" + i).y));
		Player.Loads(10);
	}

	[Fact]
	public void Level10PacksThreeConesAndLeadsToLevel11()
	{
		Load(10);
		Player.PlayLevel10();
		Assert.Equal(1, Alpha("pack_cone3"));
		Assert.Equal(0, Alpha("icecream3"));
		Assert.Equal(7f, At("cones").x);
		Player.Loads(11);
	}

	[Fact]
	public void Level11DrivesTheVanInThenGoesHomeOrReplays()
	{
		Load(11);
		Assert.Contains("Chartboost: shows the interstitial at Default", output.ToString());
		Engine.Run(5);
		Assert.Equal(1.302462f, At("van").x);
		Assert.Equal(0.11f, At("replay").y);
		Player.Tap("home");
		// Home leads to level 0; level 11 is loaded afresh before replay, which leads to level 2.
		Player.Loads(0);
		Load(11);
		Player.Tap("replay");
		Player.Loads(2);
	}
}
