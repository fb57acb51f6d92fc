// The engine stand-in is shared state: the tests run one after another, each from a level load.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
	protected readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(output);
	}

	/// <summary>A fresh run of the game: the ads singleton is new, and level 0 loads.</summary>
	protected static void StartGame()
	{
		typeof(ShowAds).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Load(0);
	}

	/// <summary>Loads the level and lets its script start.</summary>
	protected static void Load(int level)
	{
		Application.LoadLevel(level);
		Engine.Frame();
		Engine.Frame();
	}

	protected static GameObject Find(string name) => GameObject.Find(name);

	protected static float Alpha(string name) => Find(name).GetComponent<tk2dSprite>().color.a;

	protected static Vector3 At(string name) => Find(name).transform.position;

	protected static Vector3 Scale(string name) => Find(name).transform.localScale;

	/// <summary>The lowest and highest value seen frame by frame over so many seconds.</summary>
	protected static (float low, float high) Track(Func<float> value, float seconds)
	{
		float low = value(), high = low;
		for (int frame = 0; frame < seconds / Engine.FrameLength; frame++)
		{
			Engine.Frame();
			low = Math.Min(low, value());
			high = Math.Max(high, value());
		}
		return (low, high);
	}

	protected int Count(string text) => output.ToString().Split(text).Length - 1;
}
