/*
 * Stand-in for the Unity engine's components that the scripts look up: Renderer (its bounds
 * centred on the object and sized by its scale), AudioSource and ParticleSystem (which keep
 * whether they play), BoxCollider2D and RequireComponent.
 */
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public int sortingOrder;

		public Bounds bounds => new Bounds(transform.position, transform.localScale);
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 size;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		public Vector3 min => center - size * 0.5f;
		public Vector3 max => center + size * 0.5f;
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class BoxCollider2D : Component
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}
}
