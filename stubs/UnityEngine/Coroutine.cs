// Stand-in for UnityEngine's Coroutine and yield instructions (WaitForSeconds on scaled time, WaitForEndOfFrame).
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_Owner;
		internal readonly IEnumerator m_Routine;
		internal bool m_Done;
		internal object m_Wait;      // null (next frame), WaitForEndOfFrame or a Coroutine to wait for
		internal float m_ResumeTime; // scaled time for WaitForSeconds
		internal int m_YieldFrame;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { m_Owner = owner; m_Routine = routine; }

		internal void Stop()
		{
			m_Done = true;
			World.Coroutines.Remove(this);
		} // Stop

		internal bool Ready(bool endOfFrame)
		{
			if (m_Done) return false;
			if (m_Wait is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame || Time.frameCount <= m_YieldFrame) return false;
			if (m_Wait is Coroutine c) return c.m_Done;
			return Time.time >= m_ResumeTime - 1e-5f;
		} // Ready

		// Runs the routine to its next yield and records what it waits for.
		internal void Step()
		{
			m_Wait = null; m_ResumeTime = 0f; m_YieldFrame = Time.frameCount;
			bool l_More;
			try { l_More = m_Routine.MoveNext(); }
			catch (System.Exception e) { Debug.LogException(e); l_More = false; }
			if (!l_More) { Stop(); return; }
			object l_Y = m_Routine.Current;
			if (l_Y is WaitForSeconds w) m_ResumeTime = Time.time + w.m_Seconds;
			else if (l_Y is IEnumerator l_Nested) m_Wait = m_Owner.StartCoroutine(l_Nested);
			else if (l_Y is Coroutine || l_Y is WaitForEndOfFrame) m_Wait = l_Y;
			else m_ResumeTime = Time.time; // null or anything else: next frame
		} // Step
	}
}
