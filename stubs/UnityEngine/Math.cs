// Plain stand-in of the Unity engine: vectors, rotations (Unity's Z-X-Y Euler order), Rect,
// Mathf, Random and Color.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero {
			get { return new Vector3 (0, 0, 0); }
		}

		public static Vector3 forward {
			get { return new Vector3 (0, 0, 1); }
		}

		public static Vector3 back {
			get { return new Vector3 (0, 0, -1); }
		}

		public float magnitude {
			get { return (float)Math.Sqrt (Dot (this, this)); }
		}

		public Vector3 normalized {
			get {
				float m = magnitude;
				return m > 1e-5f ? this / m : zero;
			}
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator - (Vector3 a)
		{
			return new Vector3 (-a.x, -a.y, -a.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 operator * (float d, Vector3 a)
		{
			return a * d;
		}

		public static Vector3 operator / (Vector3 a, float d)
		{
			return new Vector3 (a.x / d, a.y / d, a.z / d);
		}

		// Equal when they differ by less than 1e-5 in length, as in the engine.
		public static bool operator == (Vector3 a, Vector3 b)
		{
			return Dot (a - b, a - b) < 1e-10f;
		}

		public static bool operator != (Vector3 a, Vector3 b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Vector3 v && this == v;
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (x, y, z);
		}

		public override string ToString ()
		{
			return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}

		/// <summary>
		/// Dot and Cross are internal in this stub, while Unity's Vector3.Dot and Vector3.Cross are
		/// public.
		/// </summary>
		internal static float Dot (Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		internal static Vector3 Cross (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static float Distance (Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		// Turns the direction of a toward b along the arc between them while the length goes from
		// a's to b's; t is kept in 0..1.
		public static Vector3 Slerp (Vector3 a, Vector3 b, float t)
		{
			t = Mathf.Clamp (t, 0f, 1f);
			float la = a.magnitude, lb = b.magnitude;
			float length = la + (lb - la) * t;
			if (la < 1e-5f || lb < 1e-5f)
				return a + (b - a) * t;
			Vector3 ua = a / la, ub = b / lb;
			double angle = Math.Acos (Mathf.Clamp (Dot (ua, ub), -1f, 1f));
			if (angle < 1e-4 || angle > Math.PI - 1e-4)
				return (ua + (ub - ua) * t).normalized * length;
			float sa = (float)(Math.Sin ((1 - t) * angle) / Math.Sin (angle));
			float sb = (float)(Math.Sin (t * angle) / Math.Sin (angle));
			return (ua * sa + ub * sb) * length;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion (0, 0, 0, 1); }
		}

		// Turns z degrees about the z axis, then x about the x axis, then y about the y axis.
		public static Quaternion Euler (float x, float y, float z)
		{
			return Axis (0, 1, 0, y) * Axis (1, 0, 0, x) * Axis (0, 0, 1, z);
		}

		public static Quaternion Euler (Vector3 angles)
		{
			return Euler (angles.x, angles.y, angles.z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360.0;
			float s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		// The angles, each in 0..360, that Euler turns back into this rotation.
		internal Vector3 eulerAngles {
			get {
				double m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				double m00 = 1 - 2 * (y * y + z * z), m20 = 2 * (x * z - w * y);
				double ax = Math.Asin (Math.Clamp (-m12, -1, 1)), ay, az;
				if (Math.Abs (m12) < 0.99999) {
					ay = Math.Atan2 (m02, m22);
					az = Math.Atan2 (m10, m11);
				} else {
					ay = Math.Atan2 (-m20, m00);
					az = 0;
				}
				return new Vector3 (Degrees (ax), Degrees (ay), Degrees (az));
			}
		}

		static float Degrees (double radians)
		{
			double d = radians * 180.0 / Math.PI % 360.0;
			return (float)(d < 0 ? d + 360.0 : d);
		}

		internal static Quaternion Inverse (Quaternion q)
		{
			return new Quaternion (-q.x, -q.y, -q.z, q.w);
		}

		// Faces along the direction, upright.
		internal static Quaternion LookRotation (Vector3 forward)
		{
			Vector3 f = forward.normalized;
			if (f == Vector3.zero)
				return identity;
			double pitch = Math.Asin (Math.Clamp (-f.y, -1f, 1f)) * 180.0 / Math.PI;
			double yaw = Math.Atan2 (f.x, f.z) * 180.0 / Math.PI;
			return Euler ((float)pitch, (float)yaw, 0f);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			var u = new Vector3 (q.x, q.y, q.z);
			Vector3 t = Vector3.Cross (u, v) * 2f;
			return v + t * q.w + Vector3.Cross (u, t);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Mathf
	{
		public static float Clamp (float value, float min, float max)
		{
			return value < min ? min : value > max ? max : value;
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random ();

		// max is left out.
		public static int Range (int min, int max)
		{
			return max > min ? generator.Next (min, max) : min;
		}

		public static float Range (float min, float max)
		{
			// This can return min but never max, since NextDouble stays below 1. Unity's float
			// Random.Range can also return max.
			return min + (float)generator.NextDouble () * (max - min);
		}

		public static Vector2 insideUnitCircle {
			get {
				double r = Math.Sqrt (generator.NextDouble ()), a = generator.NextDouble () * 2 * Math.PI;
				return new Vector2 ((float)(r * Math.Cos (a)), (float)(r * Math.Sin (a)));
			}
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color red {
			get { return new Color { r = 1, a = 1 }; }
		}

		public static Color green {
			get { return new Color { g = 1, a = 1 }; }
		}

		public static Color blue {
			get { return new Color { b = 1, a = 1 }; }
		}
	}
}
