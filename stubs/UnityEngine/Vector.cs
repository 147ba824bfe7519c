// Stand-in for the Unity engine (not the engine itself): the vector and rotation math that the
// game's scripts use, done for real.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }

		/// <summary>t is clamped to [0, 1], as in the engine.</summary>
		public static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return a + (b - a) * Math.Clamp(t, 0, 1); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * Math.Clamp(t, 0, 1); }

		/// <summary>
		/// Internal here, so the game's scripts cannot call it; Unity's Vector3.Cross is public.
		/// </summary>
		internal static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
		/// <summary>
		/// Internal here, unlike Unity, where Vector3.normalized is public.
		/// </summary>
		internal Vector3 normalized
		{
			get { float m = MathF.Sqrt(x * x + y * y + z * z); return m > 1e-6f ? this * (1 / m) : new Vector3(0, 0, 0); }
		}

		public override string ToString() { return FormattableString.Invariant($"({x:0.00}, {y:0.00}, {z:0.00})"); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>
		/// The rotation whose z axis points along forward, with its y axis as near to upwards as
		/// can be. A zero forward gives no rotation.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Vector3 f = forward.normalized;
			if (f.x == 0 && f.y == 0 && f.z == 0) return identity;
			Vector3 r = Vector3.Cross(upwards, f).normalized;
			if (r.x == 0 && r.y == 0 && r.z == 0) r = Vector3.Cross(new Vector3(0, 1, 0), f).normalized;
			if (r.x == 0 && r.y == 0 && r.z == 0) r = new Vector3(1, 0, 0);
			Vector3 u = Vector3.Cross(f, r);
			// Columns r, u, f of the rotation matrix, turned into a quaternion.
			float traza = r.x + u.y + f.z;
			if (traza > 0)
			{
				float s = MathF.Sqrt(traza + 1) * 2;
				return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z)
			{
				float s = MathF.Sqrt(1 + r.x - u.y - f.z) * 2;
				return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				float s = MathF.Sqrt(1 + u.y - r.x - f.z) * 2;
				return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float t = MathF.Sqrt(1 + f.z - r.x - u.y) * 2;
			return new Quaternion((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
		}

		/// <summary>Degrees about z, then x, then y, as the engine orders them.</summary>
		public static Quaternion Euler(Vector3 e)
		{
			Quaternion qx = eje(1, 0, 0, e.x), qy = eje(0, 1, 0, e.y), qz = eje(0, 0, 1, e.z);
			return qy * qx * qz;
		}
		static Quaternion eje(float ax, float ay, float az, float grados)
		{
			float m = grados * MathF.PI / 360, s = MathF.Sin(m);
			return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(m));
		}

		/// <summary>Euler angles in degrees, each in [0, 360).</summary>
		public Vector3 eulerAngles
		{
			get
			{
				float m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
				float m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				float ex = MathF.Asin(Math.Clamp(-m12, -1, 1)), ey = MathF.Atan2(m02, m22), ez = MathF.Atan2(m10, m11);
				return new Vector3(grados(ex), grados(ey), grados(ez));
			}
		}
		static float grados(float radianes)
		{
			float g = radianes * 180 / MathF.PI % 360;
			return g < 0 ? g + 360 : g;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}
	}
}
