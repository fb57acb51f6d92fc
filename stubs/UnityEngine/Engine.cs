/*
 * Stand-in for the Unity engine's player loop, the host's side of it: a simulated clock of fixed
 * frames that the host runs (nothing waits in real time), and the pointer. Each frame starts the
 * new behaviours, updates them, calls the invokes and resumes the coroutines that are due, then
 * destroys what was destroyed during it and loads the level that was asked for. As in Unity, an
 * exception in a script's Start, Update, invoke or coroutine is logged and the frame goes on; a
 * coroutine ends with its exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameLength = 0.02f;
		const double Slack = 1e-6;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string name;
			public double at;
		}

		internal class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public double at;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<string> madeNames = new HashSet<string>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Object> destroyed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static long frames;
		static int levelToLoad = -1;
		static GameObject pressed;

		internal static double now => frames * (double)FrameLength;

		public static void Frame()
		{
			frames++;
			foreach (var behaviour in Behaviours())
				if (!behaviour.started && behaviour.enabled)
				{
					behaviour.started = true;
					Guard(() => behaviour.Call("Start"));
				}
			foreach (var behaviour in Behaviours())
				if (behaviour.started && behaviour.enabled)
					Guard(() => behaviour.Call("Update"));
			foreach (var invocation in invokes.Where(due => due.at <= now + Slack).ToArray())
			{
				invokes.Remove(invocation);
				Guard(() => invocation.owner.Call(invocation.method));
			}
			foreach (var routine in routines.Where(due => due.at <= now + Slack).ToArray())
				if (routines.Contains(routine))
					Step(routine);
			EndOfFrame();
		}

		public static void Run(float seconds)
		{
			double end = now + seconds - Slack;
			while (now < end)
				Frame();
		}

		/// <summary>Runs frames until done holds, for at most so many simulated seconds.</summary>
		public static bool RunUntil(Func<bool> done, float seconds)
		{
			double end = now + seconds;
			while (!done())
			{
				if (now >= end)
					return false;
				Frame();
			}
			return true;
		}

		/// <summary>Presses on the object: OnMouseDown, with the pointer at the object.</summary>
		public static void Press(GameObject target)
		{
			pressed = target;
			Pointer(target.transform.position, "OnMouseDown");
		}

		public static void DragTo(Vector3 point)
		{
			Pointer(point, "OnMouseDrag");
		}

		public static void Release()
		{
			Pointer(Input.mousePosition, "OnMouseUp");
			pressed = null;
		}

		/// <summary>Each pointer event comes in a frame of its own.</summary>
		static void Pointer(Vector3 point, string message)
		{
			Input.mousePosition = point;
			foreach (var behaviour in pressed.GetComponents<MonoBehaviour>())
				behaviour.Call(message);
			Frame();
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			var running = new Routine { owner = owner, routine = routine, name = name };
			routines.Add(running);
			Step(running);
		}

		internal static void StopCoroutines(Predicate<Routine> which)
		{
			routines.RemoveAll(which);
		}

		static void Step(Routine running)
		{
			bool more = false;
			Guard(() => more = running.routine.MoveNext());
			if (!more)
				routines.Remove(running);
			else
				running.at = now + (running.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
		}

		static void Guard(Action call)
		{
			try
			{
				call();
			}
			catch (Exception e)
			{
				Debug.Log(e.GetType().Name + ": " + e.Message + " " + e.StackTrace.Split('\n')[0].Trim());
			}
		}

		internal static void LoadLevel(int level)
		{
			levelToLoad = level;
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.SelectMany(go => go.GetComponents<MonoBehaviour>()).ToArray();
		}

		static void EndOfFrame()
		{
			foreach (var obj in destroyed)
			{
				var go = obj as GameObject ?? ((Component)obj).gameObject;
				if (obj == go)
					objects.Remove(go);
				else
					go.components.Remove((Component)obj);
				routines.RemoveAll(running => running.owner == obj || running.owner.gameObject == obj);
				invokes.RemoveAll(invocation => invocation.owner == obj || invocation.owner.gameObject == obj);
			}
			destroyed.Clear();
			if (levelToLoad < 0)
				return;
			int level = levelToLoad;
			levelToLoad = -1;
			objects.Clear();
			madeNames.Clear();
			routines.Clear();
			invokes.Clear();
			pressed = null;
			Application.Open(level);
		}
	}
}
