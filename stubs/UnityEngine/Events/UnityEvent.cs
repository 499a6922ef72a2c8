// Stand-in for UnityEngine.Events' UnityEvent: a list of runtime listeners invoked in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	/// <summary>
	/// Keeps runtime listeners only, with none set in the inspector as Unity allows.
	/// </summary>
	public class UnityEvent
	{
		private readonly List<UnityAction> m_Listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) { m_Listeners.Add(call); }
		public void RemoveAllListeners() { m_Listeners.Clear(); }

		public void Invoke()
		{
			foreach (UnityAction l_Call in m_Listeners.ToArray())
				l_Call();
		} // Invoke
	}

	public class UnityEvent<T0>
	{
		private readonly List<UnityAction<T0>> m_Listeners = new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call) { m_Listeners.Add(call); }

		public void Invoke(T0 arg0)
		{
			foreach (UnityAction<T0> l_Call in m_Listeners.ToArray())
				l_Call(arg0);
		} // Invoke
	}
}
