/*
 * Stand-in for the Unity engine's Vector2, Vector3 and Color, with the operators and the implicit
 * conversions both ways that the scripts use.
 */
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public float this[int index]
		{
			// Any index other than 0 or 1 reads or writes z in this stub, unlike Unity, which
			// throws for an index outside 0 to 2.
			get => index == 0 ? x : index == 1 ? y : z;
			set { if (index == 0) x = value; else if (index == 1) y = value; else z = value; }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white => new Color(1, 1, 1, 1);
	}
}
