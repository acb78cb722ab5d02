// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Globalization;

namespace UnityEngine
{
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

		public static Vector3 zero => new Vector3(0f, 0f, 0f);

		public static Vector3 one => new Vector3(1f, 1f, 1f);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);
	}

	public struct Color : IEquatable<Color>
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

		public static Color white => new Color(1f, 1f, 1f, 1f);

		public static Color black => new Color(0f, 0f, 0f, 1f);

		public static Color red => new Color(1f, 0f, 0f, 1f);

		public static Color green => new Color(0f, 1f, 0f, 1f);

		public static Color blue => new Color(0f, 0f, 1f, 1f);

		/// <summary>
		/// This stub's yellow is (1, 1, 0, 1), unlike Unity's (1, 0.92, 0.016, 1), so colours
		/// compared to or built from it differ.
		/// </summary>
		public static Color yellow => new Color(1f, 1f, 0f, 1f);

		public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1f);

		public static Color clear => new Color(0f, 0f, 0f, 0f);

		/// <summary>
		/// Compares each channel exactly here, unlike Unity, whose == on Color treats nearly equal
		/// colours as equal.
		/// </summary>
		public static bool operator ==(Color left, Color right) => left.Equals(right);

		public static bool operator !=(Color left, Color right) => !left.Equals(right);

		public bool Equals(Color other) => r == other.r && g == other.g && b == other.b && a == other.a;

		public override bool Equals(object obj) => obj is Color other && Equals(other);

		public override int GetHashCode() => HashCode.Combine(r, g, b, a);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}

	public struct Color32
	{
		public byte r;

		public byte g;

		public byte b;

		public byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
