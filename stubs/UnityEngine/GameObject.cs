// Stand-in for UnityEngine.GameObject: components, hierarchy activation (Awake/OnEnable/OnDisable) and tags.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keeps components in a list whose first entry is the Transform, registers each new object in
	/// World.Objects, and runs Awake/OnEnable or OnDisable through ActivateTree and DeactivateTree
	/// when activeInHierarchy flips. The tag setter takes any string, where Unity throws for a tag
	/// that is not defined. Find searches World.Objects from newest to oldest. DestroyNow tears a
	/// subtree down at once, while Object.Destroy only queues the object in World.PendingDestroy.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_IsAsset;
		internal string m_AssetPath;
		internal bool m_DontDestroy;
		internal string m_Tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			m_Name = name;
			Transform l_T = new Transform();
			l_T.m_GameObject = this;
			m_Components.Add(l_T);
			World.Objects.Add(this);
		} // GameObject

		public Transform transform => m_Components.Count > 0 ? m_Components[0] as Transform : null;
		public bool activeSelf => m_ActiveSelf;

		public bool activeInHierarchy
		{
			get
			{
				if (m_Destroyed || m_IsAsset) return false;
				for (Transform t = transform; t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf || t.m_GameObject.m_IsAsset) return false;
				return true;
			}
		}

		public string tag { get => m_Tag; set => m_Tag = value; }
		public bool CompareTag(string tag) => m_Tag == tag;

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool l_Was = activeInHierarchy;
			m_ActiveSelf = value;
			bool l_Now = activeInHierarchy;
			if (!l_Was && l_Now) ActivateTree();
			else if (l_Was && !l_Now) DeactivateTree();
		} // SetActive

		// Awake/OnEnable for every component of this active subtree (children whose own flag is on).
		internal void ActivateTree()
		{
			foreach (Component c in m_Components.ToArray())
			{
				if (!activeInHierarchy) return;
				if (c is Behaviour b && !b.m_Destroyed) b.Activate();
			}
			foreach (Transform l_Child in transform.m_Children.ToArray())
				if (l_Child.m_GameObject.m_ActiveSelf && activeInHierarchy) l_Child.m_GameObject.ActivateTree();
		} // ActivateTree

		internal void DeactivateTree()
		{
			foreach (Component c in m_Components.ToArray())
				if (c is Behaviour b) { b.Deactivate(); if (b is MonoBehaviour m) m.StopAllCoroutines(); }
			foreach (Transform l_Child in transform.m_Children.ToArray())
				if (l_Child.m_GameObject.m_ActiveSelf) l_Child.m_GameObject.DeactivateTree();
		} // DeactivateTree

		public T AddComponent<T>() where T : Component
		{
			Component l_C = AddComponentSilently(typeof(T));
			if (l_C is Behaviour b && activeInHierarchy) b.Activate();
			return (T)l_C;
		} // AddComponent

		internal Component AddComponentSilently(Type componentType)
		{
			if (componentType == typeof(Transform)) return transform;
			if (componentType == typeof(RectTransform))
			{
				if (!(transform is RectTransform)) ReplaceTransform(new RectTransform());
				return transform;
			}
			Component l_C = (Component)Activator.CreateInstance(componentType, true);
			l_C.m_GameObject = this;
			m_Components.Add(l_C);
			if (l_C is Behaviour b && !m_IsAsset) World.Behaviours.Add(b);
			return l_C;
		} // AddComponentSilently

		internal void ReplaceTransform(Transform replacement)
		{
			Transform l_Old = transform;
			replacement.m_GameObject = this;
			replacement.CopyLocal(l_Old);
			replacement.m_Parent = l_Old.m_Parent;
			replacement.m_Children.AddRange(l_Old.m_Children);
			foreach (Transform c in replacement.m_Children) c.m_Parent = replacement;
			if (l_Old.m_Parent != null) l_Old.m_Parent.m_Children[l_Old.m_Parent.m_Children.IndexOf(l_Old)] = replacement;
			m_Components[0] = replacement;
			l_Old.m_Destroyed = true;
		} // ReplaceTransform

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
			return null;
		} // GetComponent

		public T[] GetComponents<T>()
		{
			List<T> l_Result = new List<T>();
			foreach (Component c in m_Components)
				if (c is T t && !c.m_Destroyed) l_Result.Add(t);
			return l_Result.ToArray();
		} // GetComponents

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T[] l_All = GetComponentsInChildren<T>(includeInactive);
			return l_All.Length > 0 ? l_All[0] : default;
		} // GetComponentInChildren

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> l_Result = new List<T>();
			CollectInChildren(l_Result, includeInactive);
			return l_Result.ToArray();
		} // GetComponentsInChildren

		private void CollectInChildren<T>(List<T> result, bool includeInactive)
		{
			// Inside a prefab asset (never active in the hierarchy) only its own flag counts.
			if (!includeInactive && !(m_IsAsset ? m_ActiveSelf : activeInHierarchy)) return;
			result.AddRange(GetComponents<T>());
			foreach (Transform l_Child in transform.m_Children) l_Child.m_GameObject.CollectInChildren(result, includeInactive);
		} // CollectInChildren

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.m_Parent)
			{
				T l_C = t.m_GameObject.GetComponent<T>();
				if (l_C != null) return l_C;
			}
			return default;
		} // GetComponentInParent

		public static GameObject Find(string name)
		{
			for (int i = World.Objects.Count - 1; i >= 0; i--)
				if (World.Objects[i].m_Name == name && World.Objects[i].activeInHierarchy) return World.Objects[i];
			return null;
		} // Find

		// Destroys this object and its children now: OnDisable and OnDestroy for awoken behaviours.
		internal void DestroyNow(bool messages)
		{
			if (m_Destroyed) return;
			if (messages && activeInHierarchy) DeactivateTree();
			DestroySubtree(messages);
			if (transform.m_Parent != null) transform.m_Parent.m_Children.Remove(transform);
			transform.m_Parent = null;
		} // DestroyNow

		private void DestroySubtree(bool messages)
		{
			foreach (Transform l_Child in transform.m_Children.ToArray()) l_Child.m_GameObject.DestroySubtree(messages);
			foreach (Component c in m_Components.ToArray()) c.DestroyComponent(messages, false);
			m_Destroyed = true;
			World.Objects.Remove(this);
		} // DestroySubtree
	}
}
