// Stand-in for UnityEngine's Animator: keeps the parameters it is given (no controller, no states, nothing animates).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		private readonly Dictionary<string, object> m_Parameters = new Dictionary<string, object>();

		public void SetTrigger(string name) { m_Parameters[name] = true; }
		public void SetBool(string name, bool value) { m_Parameters[name] = value; }
		public void SetInteger(string name, int value) { m_Parameters[name] = value; }
		public void SetFloat(string name, float value) { m_Parameters[name] = value; }

		public bool GetBool(string name) { return m_Parameters.TryGetValue(name, out object l_Value) && (bool)l_Value; }
	}
}
