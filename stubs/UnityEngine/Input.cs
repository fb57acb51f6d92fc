/*
 * Stand-in for the Unity engine's Input, Cursor, Camera, Debug and Time. Screen units are world
 * units here, and a frame lasts as long as one of Engine's simulated frames.
 */
using System;

namespace UnityEngine
{
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool multiTouchEnabled = true;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float deltaTime => Engine.FrameLength;
	}
}
