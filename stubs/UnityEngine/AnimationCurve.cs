// Stand-in for UnityEngine's AnimationCurve and Keyframe: Hermite evaluation over sorted keys.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public struct Keyframe
	{
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }

		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
	}

	[Serializable]
	public class AnimationCurve
	{
		private readonly List<Keyframe> m_Keys = new List<Keyframe>();

		public Keyframe[] keys { get => m_Keys.ToArray(); set { m_Keys.Clear(); m_Keys.AddRange(value); } }

		public int AddKey(float time, float value)
		{
			int i = 0;
			while (i < m_Keys.Count && m_Keys[i].time < time) i++;
			if (i < m_Keys.Count && m_Keys[i].time == time) return -1;
			// The new key keeps flat tangents here, while Unity's AddKey computes smooth tangents
			// for it.
			m_Keys.Insert(i, new Keyframe(time, value));
			return i;
		} // AddKey

		public float Evaluate(float time)
		{
			if (m_Keys.Count == 0) return 0f;
			if (time <= m_Keys[0].time) return m_Keys[0].value;
			if (time >= m_Keys[m_Keys.Count - 1].time) return m_Keys[m_Keys.Count - 1].value;
			int i = 1;
			while (m_Keys[i].time < time) i++;
			Keyframe a = m_Keys[i - 1], b = m_Keys[i];
			float l_Dt = b.time - a.time, t = (time - a.time) / l_Dt, t2 = t * t, t3 = t2 * t;
			return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * a.outTangent * l_Dt + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * b.inTangent * l_Dt;
		} // Evaluate
	}
}
