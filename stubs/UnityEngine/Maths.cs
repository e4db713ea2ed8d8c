// Stand-in for the Unity engine (UnityEngine), which can't be had here: not the engine, only the
// members that the game's scripts call, doing plain work so that they run. See README.md.
// The rotations hand on to System.Numerics.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward
		{
			get { return new Vector3(0, 0, 1); }
		}

		public Vector3 normalized
		{
			get
			{
				float fltLength = ToNumerics().Length();
				return fltLength > 1e-5f ? this * (1 / fltLength) : new Vector3();
			}
		}

		public static float Distance (Vector3 a, Vector3 b)
		{
			return (a - b).ToNumerics().Length();
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString ()
		{
			return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}

		internal Numerics.Vector3 ToNumerics ()
		{
			return new Numerics.Vector3(x, y, z);
		}

		internal static Vector3 From (Numerics.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		internal Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		internal static Quaternion identity
		{
			get { return new Quaternion(0, 0, 0, 1); }
		}

		// The angles of Euler, z turned first, then x, then y, each in 0..360.
		public Vector3 eulerAngles
		{
			get
			{
				float fltSinX = Math.Clamp(-2 * (y * z - w * x), -1f, 1f);
				float fltX = MathF.Asin(fltSinX);
				float fltY = MathF.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
				float fltZ = MathF.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				return new Vector3(Mathf.Repeat(fltX * Mathf.Rad2Deg, 360), Mathf.Repeat(fltY * Mathf.Rad2Deg, 360), Mathf.Repeat(fltZ * Mathf.Rad2Deg, 360));
			}
		}

		public static Quaternion Euler (float x, float y, float z)
		{
			return From(Numerics.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
		}

		/// <summary>
		/// The turn that points the z axis along forward with y as near world up as it can be; none
		/// for a zero vector.
		/// </summary>
		public static Quaternion LookRotation (Vector3 forward)
		{
			Numerics.Vector3 vecZ = forward.ToNumerics();
			if (vecZ.LengthSquared() < 1e-10f)
				return identity;
			vecZ = Numerics.Vector3.Normalize(vecZ);
			Numerics.Vector3 vecX = Numerics.Vector3.Cross(Numerics.Vector3.UnitY, vecZ);
			vecX = vecX.LengthSquared() < 1e-10f ? Numerics.Vector3.UnitX : Numerics.Vector3.Normalize(vecX);
			Numerics.Vector3 vecY = Numerics.Vector3.Cross(vecZ, vecX);
			return From(Numerics.Quaternion.CreateFromRotationMatrix(new Numerics.Matrix4x4(
				vecX.X, vecX.Y, vecX.Z, 0,
				vecY.X, vecY.Y, vecY.Z, 0,
				vecZ.X, vecZ.Y, vecZ.Z, 0,
				0, 0, 0, 1)));
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t)
		{
			return From(Numerics.Quaternion.Slerp(a.ToNumerics(), b.ToNumerics(), Math.Clamp(t, 0f, 1f)));
		}

		public static Quaternion operator * (Quaternion lhs, Quaternion rhs)
		{
			return From(lhs.ToNumerics() * rhs.ToNumerics());
		}

		public static Vector3 operator * (Quaternion rotation, Vector3 point)
		{
			return Vector3.From(Numerics.Vector3.Transform(point.ToNumerics(), rotation.ToNumerics()));
		}

		Numerics.Quaternion ToNumerics ()
		{
			return new Numerics.Quaternion(x, y, z, w);
		}

		static Quaternion From (Numerics.Quaternion q)
		{
			return new Quaternion(q.X, q.Y, q.Z, q.W);
		}
	}

	public static class Mathf
	{
		internal const float Deg2Rad = MathF.PI / 180;
		internal const float Rad2Deg = 180 / MathF.PI;

		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		// Turns from a to b the short way round.
		public static float LerpAngle (float a, float b, float t)
		{
			float fltDelta = Repeat(b - a, 360);
			if (fltDelta > 180)
				fltDelta -= 360;
			return a + fltDelta * Math.Clamp(t, 0f, 1f);
		}

		internal static float Repeat (float t, float length)
		{
			return t - MathF.Floor(t / length) * length;
		}
	}

	public static class Random
	{
		static readonly System.Random rndShared = new System.Random();

		public static float Range (float min, float max)
		{
			// NextDouble stays below 1, so max itself is never returned, unlike Unity, whose float
			// Range includes max.
			return min + (float)rndShared.NextDouble() * (max - min);
		}
	}
}
