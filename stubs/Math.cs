// Stand-in for Unity's UnityEngine, written for this project: vectors, rotations, matrices, colours and
// random numbers, with the members and operators the game's scripts use.
using System;
using System.Globalization;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }

		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public void Normalize()
		{
			this = normalized;
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return a + (b - a) * t;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString()
		{
			// Prints up to three decimals with trailing zeros dropped, e.g. (0.5, 1, 0), unlike
			// Unity, which prints a fixed number of decimals.
			return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
		}
	}

	public struct Vector4
	{
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static float Dot(Vector4 a, Vector4 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		}

		public static Vector4 operator *(Vector4 a, float d) { return new Vector4(a.x * d, a.y * d, a.z * d, a.w * d); }

		public static implicit operator Vector4(Vector3 v)
		{
			return new Vector4(v.x, v.y, v.z, 0f);
		}
	}

	/// <summary>Unity's convention: Euler(x, y, z) turns z about forward, then x about right, then y about up.</summary>
	public struct Quaternion
	{
		const float Deg = (float)(Math.PI / 180.0);
		N.Quaternion q;

		public static Quaternion Euler(Vector3 euler)
		{
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(euler.y * Deg, euler.x * Deg, euler.z * Deg) };
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized;
			return Euler(new Vector3((float)Math.Asin(-f.y) / Deg, (float)Math.Atan2(f.x, f.z) / Deg, 0f));
		}

		public Vector3 eulerAngles
		{
			get
			{
				Vector3 f = this * Vector3.forward, u = this * Vector3.up, r = this * Vector3.right;
				return new Vector3(Degrees(Math.Asin(Math.Clamp(-f.y, -1f, 1f))), Degrees(Math.Atan2(f.x, f.z)), Degrees(Math.Atan2(r.y, u.y)));
			}
		}

		static float Degrees(double radians)
		{
			float d = (float)(radians / Deg) % 360f;
			return d < 0f ? d + 360f : d;
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 v)
		{
			N.Vector3 t = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), rotation.q);
			return new Vector3(t.X, t.Y, t.Z);
		}
	}

	/// <summary>Column-major like Unity's: index i is row i % 4, column i / 4; vectors are columns.</summary>
	public struct Matrix4x4
	{
		N.Matrix4x4 m;

		public float this[int index]
		{
			get { return m[index % 4, index / 4]; }
			set { m[index % 4, index / 4] = value; }
		}

		public float this[int row, int column]
		{
			get { return m[row, column]; }
			set { m[row, column] = value; }
		}

		public Matrix4x4 inverse
		{
			get
			{
				N.Matrix4x4 result;
				N.Matrix4x4.Invert(m, out result);
				return new Matrix4x4 { m = result };
			}
		}

		public static Vector4 operator *(Matrix4x4 a, Vector4 v)
		{
			return new Vector4(Row(a, 0, v), Row(a, 1, v), Row(a, 2, v), Row(a, 3, v));
		}

		static float Row(Matrix4x4 a, int i, Vector4 v)
		{
			return a[i, 0] * v.x + a[i, 1] * v.y + a[i, 2] * v.z + a[i, 3] * v.w;
		}

		public Vector3 MultiplyPoint(Vector3 point)
		{
			Vector4 r = this * new Vector4(point.x, point.y, point.z, 1f);
			return new Vector3(r.x / r.w, r.y / r.w, r.z / r.w);
		}

		public Vector3 MultiplyVector(Vector3 vector)
		{
			Vector4 r = this * new Vector4(vector.x, vector.y, vector.z, 0f);
			return new Vector3(r.x, r.y, r.z);
		}
	}

	public static class Mathf
	{
		public static float Sign(float f)
		{
			return f >= 0f ? 1f : -1f;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			// Same style as Vector3 here, while Unity writes RGBA with three fixed decimals, e.g.
			// RGBA(0.500, 1.000, 1.000, 1.000).
			return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max)
		{
			return min < max ? source.Next(min, max) : min;
		}

		public static float Range(float min, float max)
		{
			// NextDouble never reaches 1, so max itself never comes out, while Unity's float Range
			// can return max.
			return min + (float)source.NextDouble() * (max - min);
		}

		public static Vector3 onUnitSphere
		{
			get
			{
				double z = source.NextDouble() * 2 - 1, angle = source.NextDouble() * 2 * Math.PI, r = Math.Sqrt(1 - z * z);
				return new Vector3((float)(r * Math.Cos(angle)), (float)(r * Math.Sin(angle)), (float)z);
			}
		}
	}
}
