// Stand-in for UnityEngine.Object: names, Instantiate (deep copy), Destroy, DontDestroyOnLoad, Find*, and "destroyed is null".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A destroyed object compares equal to null. Destroy queues the object in World.PendingDestroy
	/// with Time.time plus the delay. Instantiate goes through Clone, which copies the hierarchy
	/// first and the serialized fields second, so references into the copied tree are remapped
	/// through one map before the clone is activated. Unlike Unity, Instantiate of something that
	/// is neither a GameObject nor a component is a memberwise copy, so its lists and class fields
	/// stay shared with the original. A prefab copy is announced through StandIn.Print. A null
	/// string, array, list or [Serializable] field stays null in the copy, where Unity's serializer
	/// gives an empty or default value.
	/// </summary>
	public class Object
	{
		private static int s_NextId;
		private readonly int m_InstanceId = ++s_NextId;
		internal string m_Name = "";
		internal bool m_Destroyed;

		public string name
		{
			get => this is Component c ? (c.m_GameObject != null ? c.m_GameObject.m_Name : "") : m_Name;
			set { if (this is Component c) c.m_GameObject.m_Name = value; else m_Name = value; }
		}

		public override string ToString() => name + " (" + GetType().FullName + ")";
		public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
		public override int GetHashCode() => m_InstanceId;

		private static bool IsNull(Object o) => ReferenceEquals(o, null) || o.m_Destroyed;

		public static implicit operator bool(Object exists) => !IsNull(exists);

		public static bool operator ==(Object x, Object y)
		{
			bool l_XNull = IsNull(x), l_YNull = IsNull(y);
			if (l_XNull || l_YNull) return l_XNull && l_YNull;
			return ReferenceEquals(x, y);
		} // ==

		public static bool operator !=(Object x, Object y) => !(x == y);

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) return;
			World.PendingDestroy.Add((obj, Time.time + t));
		} // Destroy

		public static void DestroyImmediate(Object obj)
		{
			if (IsNull(obj)) return;
			if (obj is GameObject l_Go) l_Go.DestroyNow(true);
			else if (obj is Component l_C) l_C.DestroyComponent(true);
			else obj.m_Destroyed = true;
		} // DestroyImmediate

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject l_Go = target is Component c ? c.gameObject : target as GameObject;
			if (l_Go) l_Go.transform.root.gameObject.m_DontDestroy = true;
		} // DontDestroyOnLoad

		public static T FindObjectOfType<T>() where T : Object
		{
			T[] l_All = FindObjectsOfType<T>();
			return l_All.Length > 0 ? l_All[0] : null;
		} // FindObjectOfType

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> l_Result = new List<T>();
			foreach (Object o in FindObjectsOfType(typeof(T))) l_Result.Add((T)o);
			return l_Result.ToArray();
		} // FindObjectsOfType

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> l_Result = new List<Object>();
			foreach (GameObject l_Go in World.Objects.ToArray())
			{
				if (!l_Go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(l_Go)) l_Result.Add(l_Go);
				foreach (Component l_C in l_Go.m_Components)
					if (type.IsInstanceOfType(l_C)) l_Result.Add(l_C);
			}
			return l_Result.ToArray();
		} // FindObjectsOfType

		public static T Instantiate<T>(T original) where T : Object => (T)Instantiate(original, null, false);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate(original, parent, false);

		private static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
		{
			if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject l_Source = original is Component c ? c.gameObject : original as GameObject;
			if (l_Source == null)
			{
				Object l_Clone = (Object)original.MemberwiseCloneObject();
				l_Clone.m_Name = original.m_Name + "(Clone)";
				return l_Clone;
			}
			if (l_Source.m_AssetPath != null) StandIn.Print("[prefab] " + l_Source.m_AssetPath);
			Dictionary<Object, Object> l_Map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject l_Root = Clone.CopyHierarchy(l_Source, l_Map);
			l_Root.m_Name = l_Source.m_Name + "(Clone)";
			if (parent != null) l_Root.transform.SetParentSilently(parent, worldPositionStays);
			Clone.CopyFields(l_Map);
			if (l_Root.activeInHierarchy) l_Root.ActivateTree();
			return l_Map[original];
		} // Instantiate

		private object MemberwiseCloneObject() => MemberwiseClone();
	}

	// Copies a GameObject hierarchy and the serialized fields of its components (Unity's Instantiate).
	internal static class Clone
	{
		internal static GameObject CopyHierarchy(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject l_Copy = new GameObject(source.m_Name);
			l_Copy.m_ActiveSelf = source.m_ActiveSelf;
			l_Copy.m_Tag = source.m_Tag;
			map[source] = l_Copy;
			foreach (Component l_C in source.m_Components)
			{
				Component l_New;
				if (l_C is Transform l_T)
				{
					if (l_T is RectTransform) l_Copy.ReplaceTransform(new RectTransform());
					l_New = l_Copy.transform;
					l_Copy.transform.CopyLocal(l_T);
				}
				else
					l_New = l_Copy.AddComponentSilently(l_C.GetType());
				map[l_C] = l_New;
			}
			foreach (Transform l_Child in source.transform.m_Children)
				CopyHierarchy(l_Child.gameObject, map).transform.SetParentSilently(l_Copy.transform, false);
			return l_Copy;
		} // CopyHierarchy

		internal static void CopyFields(Dictionary<Object, Object> map)
		{
			foreach (KeyValuePair<Object, Object> l_Pair in new List<KeyValuePair<Object, Object>>(map))
			{
				if (l_Pair.Key is Component l_Src && !(l_Src is Transform))
				{
					if (l_Src is Behaviour l_B) ((Behaviour)l_Pair.Value).m_Enabled = l_B.m_Enabled;
					CopyObject(l_Src, l_Pair.Value, l_Src.GetType(), map);
				}
			}
		} // CopyFields

		// As Unity: the parameterless constructor if there is one, else an object with no constructor run.
		internal static object NewSerializable(Type type) =>
			type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
				? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);

		internal static bool IsSerialized(FieldInfo f) =>
			!f.IsStatic && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && !typeof(Delegate).IsAssignableFrom(f.FieldType)
			&& (f.IsPublic || f.IsDefined(typeof(SerializeField), true));

		internal static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (IsSerialized(f)) yield return f;
		} // SerializedFields

		private static void CopyObject(object source, object target, Type type, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in SerializedFields(type))
			{
				if (!IsSerializable(f.FieldType)) continue;
				f.SetValue(target, CopyValue(f.GetValue(source), f.FieldType, map));
			}
		} // CopyObject

		private static bool IsSerializable(Type t)
		{
			if (t == typeof(string) || t.IsValueType || typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsArray) return IsSerializable(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializable(t.GetGenericArguments()[0]);
			return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract;
		} // IsSerializable

		private static object CopyValue(object value, Type type, Dictionary<Object, Object> map)
		{
			if (value == null) return null;
			if (value is Object o) return map.TryGetValue(o, out Object l_Mapped) ? l_Mapped : o;
			if (type == typeof(string) || type.IsValueType) return value;
			if (value is Array l_Array)
			{
				Array l_New = Array.CreateInstance(type.GetElementType(), l_Array.Length);
				for (int i = 0; i < l_Array.Length; i++) l_New.SetValue(CopyValue(l_Array.GetValue(i), type.GetElementType(), map), i);
				return l_New;
			}
			if (value is IList l_List)
			{
				Type l_Elem = type.GetGenericArguments()[0];
				IList l_New = (IList)Activator.CreateInstance(type);
				foreach (object e in l_List) l_New.Add(CopyValue(e, l_Elem, map));
				return l_New;
			}
			object l_Copy = NewSerializable(value.GetType());
			CopyObject(value, l_Copy, value.GetType(), map);
			return l_Copy;
		} // CopyValue
	}
}
