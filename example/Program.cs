/*
 * Plays the whole game as a player would, doing the host's part through the stand-ins: it loads
 * level 0, taps each button as soon as it is enabled (running the simulated clock until then),
 * drags level 8's items onto their targets, and goes through level 1 twice to level 11 and home.
 * It stops with a non-zero exit if a button never becomes enabled or a level loads out of order.
 * Each level's play ends with its last tap, before the next level loads.
 */
using System;
using UnityEngine;

public static class Player
{
	const float Patience = 60f;

	static int Main()
	{
		try
		{
			Application.LoadLevel(0);
			Loads(0);
			PlayLevel0();
			Loads(2);
			PlayLevel2();
			Loads(1);
			Loads(3);
			PlayLevel3();
			Loads(4);
			PlayLevel4();
			Loads(5);
			PlayLevel5();
			Loads(6);
			PlayLevel6();
			Loads(7);
			PlayLevel7();
			Loads(8);
			PlayLevel8();
			Loads(1);
			Loads(9);
			PlayLevel9();
			Loads(10);
			PlayLevel10();
			Loads(11);
			Tap("home");
			Loads(0);
			Console.WriteLine("back at level 0");
			return 0;
		}
		catch (InvalidOperationException stuck)
		{
			Console.WriteLine(stuck.Message);
			return 1;
		}
	}

	public static void PlayLevel0()
	{
		Tap("rate_button", "ratebtnaction");
		Tap("play_button");
	}

	public static void PlayLevel2()
	{
		Tap("flour", "flour_button");
		Tap("salt", "salt_button");
		Tap("sugar", "sugar_button");
		Tap("wheel_1", "wheel1_button");
		Tap("wheel_3", "wheel3_button");
		Tap("next");
	}

	public static void PlayLevel3()
	{
		Tap("road_button", "rod_button");
		Tap("wheel", "wheel_button");
		Tap("next");
	}

	public static void PlayLevel4()
	{
		Tap("wheel", "wheel_button");
		for (int i = 1; i <= 3; i++)
			Tap("droper_" + i, "droper" + i + "_button");
		Tap("next");
	}

	public static void PlayLevel5()
	{
		for (int i = 1; i <= 3; i++)
			Tap("bowel_top_" + i, "bowel_top_" + i + "button");
		Tap("next");
	}

	public static void PlayLevel6()
	{
		for (int i = 1; i <= 3; i++)
			Tap("backed_machine_button" + i);
		Tap("next");
	}

	public static void PlayLevel7()
	{
		for (int i = 1; i <= 3; i++)
			Tap("btn_" + i);
		for (int i = 1; i <= 3; i++)
			Tap("full_cone" + i, "full_cone" + i + "button");
		Tap("next");
	}

	public static void PlayLevel8()
	{
		foreach (var item in new[] { "milk", "cream", "sugar", "flavour" })
			for (int i = 1; i <= 3; i++)
				Drop(item + "_" + i, "rect" + i);
		for (int i = 1; i <= 3; i++)
			Tap("wheel_" + i);
		for (int i = 1; i <= 3; i++)
			Tap("lever_up" + i, "lever_up" + i + "button");
		Tap("next");
	}

	public static void PlayLevel9()
	{
		for (int i = 1; i <= 3; i++)
			Tap("wheel_" + i);
		for (int i = 1; i <= 3; i++)
			Tap("handle" + i, "handle_" + i + "button");
		Tap("next");
	}

	public static void PlayLevel10()
	{
		for (int i = 1; i <= 3; i++)
			Tap("rod_button");
		Tap("next");
	}

	/// <summary>Waits for the next level to load, then lets its script start.</summary>
	public static void Loads(int expected)
	{
		int level = Application.loadedLevel;
		if (!Engine.RunUntil(() => Application.loadedLevel != level, Patience) || Application.loadedLevel != expected)
			throw new InvalidOperationException("level " + level + ": level " + expected + " did not load");
		Console.WriteLine("== level " + expected + " ==");
		Engine.Frame();
	}

	public static void Tap(string button, string message = null)
	{
		Wait(button, () => GameObject.Find(button).GetComponent<tk2dButton>().enabled);
		tk2dButton.Tap(button, message ?? button);
	}

	static void Drop(string item, string target)
	{
		Wait(item, () => GameObject.Find(item).GetComponent<Drag>() != null);
		Engine.Press(GameObject.Find(item));
		Engine.DragTo(GameObject.Find(target).transform.position);
		Engine.Release();
	}

	static void Wait(string name, Func<bool> ready)
	{
		if (!Engine.RunUntil(ready, Patience))
			throw new InvalidOperationException("level " + Application.loadedLevel + ": " + name + " was never ready");
	}
}
