// Stand-in for the Unity engine: vectors, rectangles, colours and maths.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public Vector3 normalized
		{
			get
			{
				float length = Mathf.Sqrt(x * x + y * y + z * z);
				return length > 1E-05f ? this * (1 / length) : zero;
			}
		}
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		/// <summary>
		/// This prints bare numbers, such as (20, 20, 160, 160), unlike Unity, whose Rect prints
		/// labelled fields such as x: and width:.
		/// </summary>
		public override string ToString() { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color(1, 1, 1); } }
	}

	public static class Mathf
	{
		public const float PI = (float)System.Math.PI;
		public static float Abs(float f) { return System.Math.Abs(f); }
		public static float Sqrt(float f) { return (float)System.Math.Sqrt(f); }
		public static float Atan2(float y, float x) { return (float)System.Math.Atan2(y, x); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		/// <summary>
		/// For a negative t, % keeps the sign, so -0.5 with length 1 gives -0.5 here, where Unity's
		/// PingPong gives 0.5 and stays within 0..length.
		/// </summary>
		public static float PingPong(float t, float length) { float r = t % (2 * length); return r <= length ? r : 2 * length - r; }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		// Ints exclude max, floats include it, as in Unity.
		public static int Range(int min, int max) { return random.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}
}
