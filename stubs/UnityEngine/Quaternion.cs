// Stand-in for UnityEngine's Quaternion: rotation math with Unity's conventions (Euler order Z, X, Y; left-handed).
using System;

namespace UnityEngine
{
	/// <summary>
	/// Follows Unity's conventions: Euler applies Z, then X, then Y, eulerAngles wraps each angle
	/// into 0 to 360, and == compares the dot product against 0.999999. LookRotation of a zero
	/// vector returns identity silently here, where Unity also logs that the viewing vector is
	/// zero.
	/// </summary>
	[Serializable]
	public struct Quaternion : IEquatable<Quaternion>
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

		public static Quaternion Euler(float x, float y, float z)
		{
			Quaternion l_X = AngleAxis(x, Vector3.right), l_Y = AngleAxis(y, Vector3.up), l_Z = AngleAxis(z, Vector3.forward);
			return l_Y * l_X * l_Z;
		} // Euler

		public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);

		private static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			axis = axis.normalized;
			float l_H = angle * Mathf.Deg2Rad * 0.5f, l_S = (float)Math.Sin(l_H);
			return new Quaternion(axis.x * l_S, axis.y * l_S, axis.z * l_S, (float)Math.Cos(l_H));
		} // AngleAxis

		public Vector3 eulerAngles
		{
			get
			{
				// Inverse of Euler (Y * X * Z).
				float l_Sx = 2f * (w * x - y * z);
				float l_X = Math.Abs(l_Sx) >= 1f ? (float)Math.CopySign(Math.PI / 2, l_Sx) : (float)Math.Asin(l_Sx);
				float l_Y = (float)Math.Atan2(2f * (x * z + w * y), 1f - 2f * (x * x + y * y));
				float l_Z = (float)Math.Atan2(2f * (x * y + w * z), 1f - 2f * (x * x + z * z));
				return new Vector3(Wrap(l_X * Mathf.Rad2Deg), Wrap(l_Y * Mathf.Rad2Deg), Wrap(l_Z * Mathf.Rad2Deg));
			}
			set { this = Euler(value); }
		}

		private static float Wrap(float a) { a %= 360f; return a < 0f ? a + 360f : a; }

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 l_F = forward.normalized;
			if (l_F.sqrMagnitude < 1e-10f) return identity;
			Vector3 l_R = Vector3.Cross(Vector3.up, l_F).normalized;
			if (l_R.sqrMagnitude < 1e-10f) l_R = Vector3.Cross(Vector3.forward, l_F).normalized;
			Vector3 l_U = Vector3.Cross(l_F, l_R);
			// Rotation matrix columns: right, up, forward.
			float m00 = l_R.x, m01 = l_U.x, m02 = l_F.x, m10 = l_R.y, m11 = l_U.y, m12 = l_F.y, m20 = l_R.z, m21 = l_U.z, m22 = l_F.z;
			float l_T = m00 + m11 + m22;
			Quaternion q;
			if (l_T > 0f) { float s = (float)Math.Sqrt(l_T + 1f) * 2f; q = new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25f * s); }
			else if (m00 > m11 && m00 > m22) { float s = (float)Math.Sqrt(1f + m00 - m11 - m22) * 2f; q = new Quaternion(0.25f * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s); }
			else if (m11 > m22) { float s = (float)Math.Sqrt(1f + m11 - m00 - m22) * 2f; q = new Quaternion((m01 + m10) / s, 0.25f * s, (m12 + m21) / s, (m02 - m20) / s); }
			else { float s = (float)Math.Sqrt(1f + m22 - m00 - m11) * 2f; q = new Quaternion((m02 + m20) / s, (m12 + m21) / s, 0.25f * s, (m10 - m01) / s); }
			return q.Normalized();
		} // LookRotation

		private static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01(t);
			float l_Dot = Dot(a, b);
			if (l_Dot < 0f) { b = new Quaternion(-b.x, -b.y, -b.z, -b.w); l_Dot = -l_Dot; }
			if (l_Dot > 0.9995f)
				return new Quaternion(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t).Normalized();
			double l_Th = Math.Acos(l_Dot), l_S = Math.Sin(l_Th);
			float l_A = (float)(Math.Sin((1 - t) * l_Th) / l_S), l_B = (float)(Math.Sin(t * l_Th) / l_S);
			return new Quaternion(a.x * l_A + b.x * l_B, a.y * l_A + b.y * l_B, a.z * l_A + b.z * l_B, a.w * l_A + b.w * l_B);
		} // Slerp

		private Quaternion Normalized()
		{
			float l_M = (float)Math.Sqrt(Dot(this, this));
			return l_M < 1e-10f ? identity : new Quaternion(x / l_M, y / l_M, z / l_M, w / l_M);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 l_U = new Vector3(q.x, q.y, q.z);
			Vector3 l_T = 2f * Vector3.Cross(l_U, v);
			return v + q.w * l_T + Vector3.Cross(l_U, l_T);
		}

		public static bool operator ==(Quaternion a, Quaternion b) => Dot(a, b) > 0.999999f;
		public static bool operator !=(Quaternion a, Quaternion b) => !(a == b);

		public bool Equals(Quaternion other) => x == other.x && y == other.y && z == other.z && w == other.w;
		public override bool Equals(object other) => other is Quaternion q && Equals(q);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public override string ToString() => $"({x:F5}, {y:F5}, {z:F5}, {w:F5})";
	}
}
