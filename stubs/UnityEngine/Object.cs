/*
 * Stand-in for the Unity engine (UnityEngine), which cannot run here: objects, components and
 * behaviours, with only the members that the game's scripts and the other stand-ins use.
 * GameObject.Find makes an object the first time a level asks for its name, since the scenes are
 * not written; such an object carries whatever engine or tk2d component a script asks it for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		/// <summary>The live object of that name or, the first time the level asks for it, a new one.</summary>
		public static GameObject Find(string name)
		{
			foreach (var go in Engine.objects)
				if (go.name == name)
					return go;
			return Engine.madeNames.Add(name) ? new GameObject(name) : null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>A script is only there once added; an engine or tk2d component is made on demand.</summary>
		public T GetComponent<T>() where T : Component
		{
			foreach (var component in components)
				if (component is T found)
					return found;
			return typeof(MonoBehaviour).IsAssignableFrom(typeof(T)) ? null : (T)AddComponent(typeof(T));
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>Calls the method, public or private, on each MonoBehaviour of the object.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (var behaviour in GetComponents<MonoBehaviour>())
				received |= behaviour.Call(methodName);
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		public void Rotate(Vector3 eulers)
		{
			eulerAngles += eulers;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal bool started;

		/// <summary>Runs the routine at once up to its first yield.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine, null);
		}

		public void StartCoroutine(string methodName)
		{
			Engine.StartCoroutine(this, (IEnumerator)Method(methodName).Invoke(this, null), methodName);
		}

		/// <summary>Stops every coroutine started under that name on this behaviour.</summary>
		public void StopCoroutine(string methodName)
		{
			Engine.StopCoroutines(routine => routine.owner == this && routine.name == methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			Engine.StopCoroutines(running => running.routine == routine);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, at = Engine.now + time });
		}

		internal bool Call(string methodName)
		{
			var method = Method(methodName);
			method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
			return method != null;
		}

		MethodInfo Method(string methodName)
		{
			var key = (GetType(), methodName);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
