// Stand-in for UnityEngine's Component, Behaviour and MonoBehaviour: lookup helpers, enabled state, messages found by reflection, coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject => m_GameObject;
		public Transform transform => m_GameObject?.transform;
		public string tag { get => m_GameObject.tag; set => m_GameObject.tag = value; }

		public bool CompareTag(string tag) => m_GameObject.CompareTag(tag);
		public T GetComponent<T>() => m_GameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>(false);
		public T[] GetComponentsInChildren<T>() => m_GameObject.GetComponentsInChildren<T>(false);
		public T GetComponentInParent<T>() => m_GameObject.GetComponentInParent<T>();

		internal void DestroyComponent(bool messages, bool detach = true)
		{
			if (m_Destroyed) return;
			// A Transform takes its whole GameObject down here, while Unity refuses to destroy a
			// Transform on its own and logs an error.
			if (this is Transform && detach) { m_GameObject.DestroyNow(messages); return; }
			if (this is Behaviour b)
			{
				if (messages)
				{
					b.Deactivate();
					if (b.m_Awoken) b.Send("OnDestroy");
				}
				if (b is MonoBehaviour m) m.StopAllCoroutines();
				World.Behaviours.Remove(b);
			}
			m_Destroyed = true;
			if (detach) m_GameObject.m_Components.Remove(this);
		} // DestroyComponent
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		internal bool m_Awoken;
		internal bool m_Started;
		internal bool m_OnEnabled;

		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (m_GameObject == null || !m_GameObject.activeInHierarchy) return;
				if (value) Activate(); else Deactivate();
			}
		}

		public bool isActiveAndEnabled => m_Enabled && !m_Destroyed && m_GameObject != null && m_GameObject.activeInHierarchy;

		internal void Activate()
		{
			if (!m_Awoken) { m_Awoken = true; Send("Awake"); }
			if (m_Enabled && !m_OnEnabled && !m_Destroyed && m_GameObject.activeInHierarchy) { m_OnEnabled = true; Send("OnEnable"); }
		} // Activate

		internal void Deactivate()
		{
			if (!m_OnEnabled) return;
			m_OnEnabled = false;
			Send("OnDisable");
		} // Deactivate

		// Calls the message method of that name (any access level, inherited too); exceptions are logged as Unity does.
		internal object Send(string message, params object[] args) => Call(Messages.Find(GetType(), message, args.Length), args);

		// Calls that method of this component, if any; a returned routine runs as a coroutine.
		internal object Call(MethodInfo method, params object[] args)
		{
			if (method == null) return null;
			try
			{
				object l_Result = method.Invoke(this, args);
				if (l_Result is IEnumerator l_Routine && this is MonoBehaviour l_Mb) l_Mb.StartCoroutine(l_Routine);
				return l_Result;
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
		} // Call
	}

	internal static class Messages
	{
		private static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

		internal static MethodInfo Find(Type type, string name, int argCount)
		{
			if (s_Cache.TryGetValue((type, name, argCount), out MethodInfo l_M)) return l_M;
			for (Type t = type; t != null && t != typeof(Behaviour) && l_M == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == argCount && !m.IsAbstract) { l_M = m; break; }
			return s_Cache[(type, name, argCount)] = l_M;
		} // Find
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine l_C = new Coroutine(this, routine);
			World.Coroutines.Add(l_C);
			l_C.Step();
			return l_C;
		} // StartCoroutine

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null) routine.Stop();
		} // StopCoroutine

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in World.Coroutines.ToArray())
				if (c.m_Owner == this) c.Stop();
		} // StopAllCoroutines
	}
}
