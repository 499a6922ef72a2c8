// Stand-in for Unity's asset database behind Resources: the game's asset list (UnityEngine.AssetLookup), blank placeholders and placeholder prefabs (src/PrefabData.json).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
	internal static class AssetStore
	{
		private const int k_Depth = 3;
		private static Dictionary<string, (string Path, Type Kind)> s_List;
		private static Assembly s_Game;
		private static JObject s_Data;
		private static Dictionary<string, Type> s_Classes;
		private static readonly Dictionary<(string, Type), Object> s_Loaded = new Dictionary<(string, Type), Object>();

		// Every path constant of AssetLookup, with the asset kind its enclosing class names.
		private static Dictionary<string, (string Path, Type Kind)> List
		{
			get
			{
				if (s_List != null) return s_List;
				s_List = new Dictionary<string, (string, Type)>(StringComparer.OrdinalIgnoreCase);
				Type l_Lookup = FindLookup();
				if (l_Lookup == null) return s_List;
				s_Game = l_Lookup.Assembly;
				Collect(l_Lookup, typeof(Object));
				string l_File = Path.Combine(AppContext.BaseDirectory, "PrefabData.json");
				s_Data = File.Exists(l_File) ? JObject.Parse(File.ReadAllText(l_File)) : new JObject();
				return s_List;
			}
		}

		private static Type FindLookup()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType("UnityEngine.AssetLookup");
				if (t != null) return t;
			}
			try { return Assembly.Load("Game").GetType("UnityEngine.AssetLookup"); }
			catch (Exception) { return null; }
		} // FindLookup

		private static void Collect(Type type, Type kind)
		{
			switch (type.Name)
			{
				case "Audio": kind = typeof(AudioClip); break;
				case "Materials": kind = typeof(Material); break;
				case "Prefabs": kind = typeof(GameObject); break;
				case "Shaders": kind = typeof(Shader); break;
				case "Textures": case "Sprites": kind = typeof(Texture2D); break;
			}
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
				if (f.IsLiteral && f.GetRawConstantValue() is string l_Path && l_Path.Contains('/') && !s_List.ContainsKey(l_Path))
					s_List[l_Path] = (l_Path, kind);
			foreach (Type l_Nested in type.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)) Collect(l_Nested, kind);
		} // Collect

		internal static void Clear()
		{
			s_Loaded.Clear();
		} // Clear

		private static bool Fits(Type kind, Type type) =>
			type.IsAssignableFrom(kind) || (kind == typeof(GameObject) && typeof(Component).IsAssignableFrom(type))
			|| (kind == typeof(Texture2D) && type == typeof(Sprite)) || kind == typeof(Object);

		internal static Object Load(string path, Type type)
		{
			if (!List.TryGetValue(path, out (string Path, Type Kind) l_Entry) || !Fits(l_Entry.Kind, type)) return null;
			if (type == typeof(Object) || type.IsAbstract) type = l_Entry.Kind;
			bool l_Prefab = type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
			Type l_Key = l_Prefab ? typeof(GameObject) : type;
			if (!s_Loaded.TryGetValue((l_Entry.Path, l_Key), out Object l_Asset) || !l_Asset)
				s_Loaded[(l_Entry.Path, l_Key)] = l_Asset = l_Prefab ? BuildPrefab(l_Entry.Path, type) : Blank(l_Entry.Path, type);
			if (!l_Prefab) return l_Asset;
			if (type == typeof(GameObject)) return l_Asset;
			GameObject l_Go = (GameObject)l_Asset;
			Component l_C = l_Go.GetComponent(type);
			// The component is added when the prefab lacks it, while Unity's Resources.Load
			// returns null for a prefab whose root has no such component.
			if (l_C == null && !type.IsAbstract) Fill(l_C = l_Go.AddComponentSilently(type), l_Go, 1, null, l_Go.m_Tag);
			return l_C;
		} // Load

		internal static Object[] LoadAll(string folder, Type type)
		{
			string l_Prefix = folder.TrimEnd('/') + "/";
			List<Object> l_Result = new List<Object>();
			foreach ((string l_Path, Type l_Kind) in List.Values.ToArray())
			{
				if (!l_Path.StartsWith(l_Prefix, StringComparison.OrdinalIgnoreCase) || !Fits(l_Kind, type)) continue;
				Object o = Load(l_Path, type);
				if (o) l_Result.Add(o);
			}
			return l_Result.ToArray();
		} // LoadAll

		private static string LastSegment(string path) => path.Substring(path.LastIndexOf('/') + 1);

		private static Object Blank(string path, Type type)
		{
			// A blank instance named after the path's last segment is returned, while Unity loads
			// the imported asset with its real data.
			Object o = (Object)Activator.CreateInstance(type, true);
			o.m_Name = LastSegment(path);
			return o;
		} // Blank

		// The project class of the asset's name: exact; numeric segments removed; longest "_" prefix.
		private static Type RootClass(string path, Type asked)
		{
			string l_Name = LastSegment(path);
			JToken l_Root = (s_Data[path] as JObject)?["root"];
			if (l_Root != null) return ProjectClass((string)l_Root) ?? throw new InvalidOperationException("PrefabData.json: no class " + l_Root);
			List<string> l_Names = new List<string> { l_Name, string.Join("_", l_Name.Split('_').Where(s => !s.All(char.IsDigit))) };
			string[] l_Parts = l_Name.Split('_');
			for (int n = l_Parts.Length - 1; n > 0; n--) l_Names.Add(string.Join("_", l_Parts.Take(n)));
			foreach (string l_Candidate in l_Names)
			{
				Type t = ProjectClass(l_Candidate);
				if (t != null && (asked == typeof(GameObject) || asked.IsAssignableFrom(t))) return t;
			}
			return asked == typeof(GameObject) || asked.IsAbstract ? null : asked;
		} // RootClass

		private static Type ProjectClass(string name)
		{
			if (s_Classes == null)
			{
				s_Classes = new Dictionary<string, Type>();
				foreach (Type t in s_Game.GetTypes())
					if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition) s_Classes.TryAdd(t.Name, t);
			}
			return s_Classes.TryGetValue(name, out Type l_T) ? l_T : null;
		} // ProjectClass

		private static GameObject BuildPrefab(string path, Type asked)
		{
			JObject l_Data = s_Data[path] as JObject ?? new JObject();
			GameObject l_Go = NewAssetObject(LastSegment(path), (string)l_Data["tag"]);
			l_Go.m_AssetPath = path;
			Type l_Root = RootClass(path, asked);
			// The prefab gets a root class chosen by name and placeholder children for its
			// reference fields, while a Unity prefab holds the hierarchy and values saved in the
			// asset.
			if (l_Root != null) Fill(AddWithCompanions(l_Go, l_Root), l_Go, 1, l_Data, (string)l_Data["tag"]);
			return l_Go;
		} // BuildPrefab

		private static GameObject NewAssetObject(string name, string tag)
		{
			GameObject l_Go = new GameObject(name);
			World.Objects.Remove(l_Go);
			l_Go.m_IsAsset = true;
			if (tag != null) l_Go.m_Tag = tag;
			return l_Go;
		} // NewAssetObject

		// The component, and the components that PrefabData's "classes" says stand beside its class (or a base class) in a prefab.
		private static Component AddWithCompanions(GameObject go, Type type)
		{
			Component l_C = go.AddComponentSilently(type);
			if (!(s_Data["classes"] is JObject l_Classes)) return l_C;
			for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
				foreach (JToken l_Name in (l_Classes[t.Name] as JArray) ?? new JArray())
				{
					Type l_Companion = AnyComponentClass((string)l_Name) ?? throw new InvalidOperationException("PrefabData.json: no class " + l_Name);
					if (go.GetComponent(l_Companion) == null) go.AddComponentSilently(l_Companion);
				}
			return l_C;
		} // AddWithCompanions

		// A project class, else an engine one.
		private static Type AnyComponentClass(string name) =>
			ProjectClass(name) ?? typeof(Object).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract);

		// Gives every serialized reference field of the object a placeholder child named after the field.
		// Data: "values" sets plain fields (an object value is the data of what the field holds: its placeholder, each element's, or its [Serializable] class), "arrays" gives array fields N elements, "children" gives a field's placeholder N children of its type.
		private static void Fill(object target, GameObject owner, int depth, JObject data, string tag)
		{
			JObject values = data?["values"] as JObject, arrays = data?["arrays"] as JObject, children = data?["children"] as JObject;
			foreach (FieldInfo f in Clone.SerializedFields(target.GetType()))
			{
				Type t = f.FieldType;
				object l_Value = f.GetValue(target);
				JToken l_Given = values?[f.Name];
				JObject l_Own = l_Given as JObject;
				if (l_Given != null && l_Own == null) f.SetValue(target, l_Given.ToObject(t));
				else if (t == typeof(string)) { if (l_Value == null) f.SetValue(target, ""); }
				else if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
				{
					Type l_Elem = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
					int l_Count = (int?)arrays?[f.Name] ?? 0;
					if (l_Value != null && l_Count == 0) continue;
					IList l_List = t.IsArray ? Array.CreateInstance(l_Elem, l_Count) : (IList)Activator.CreateInstance(t);
					for (int i = 0; i < l_Count; i++)
					{
						object e = Placeholder(l_Elem, f.Name + "_" + i, owner, depth, tag, l_Own);
						if (t.IsArray) l_List[i] = e; else l_List.Add(e);
					}
					f.SetValue(target, l_List);
				}
				else if (typeof(Object).IsAssignableFrom(t))
				{
					if (depth > k_Depth || (l_Value as Object) != null) continue;
					object l_Placeholder = Placeholder(t, f.Name, owner, depth, tag, l_Own);
					f.SetValue(target, l_Placeholder);
					GameObject l_Parent = (l_Placeholder as Component)?.gameObject ?? l_Placeholder as GameObject;
					for (int i = 0; i < ((int?)children?[f.Name] ?? 0) && l_Parent != null; i++) Placeholder(t, f.Name + "_" + i, l_Parent, depth + 1, tag, null);
				}
				else if (!t.IsValueType && t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && depth <= k_Depth)
				{
					if (l_Value == null) f.SetValue(target, l_Value = Clone.NewSerializable(t));
					Fill(l_Value, owner, depth, l_Own, tag);
				}
			}
		} // Fill

		private static object Placeholder(Type type, string name, GameObject owner, int depth, string tag, JObject data)
		{
			if (type != typeof(GameObject) && (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Component))) return null;
			GameObject l_Child = NewAssetObject(name, tag);
			l_Child.transform.SetParentSilently(owner.transform, false);
			if (type == typeof(GameObject)) return l_Child;
			Component l_C = AddWithCompanions(l_Child, type);
			if (!(l_C is Transform)) Fill(l_C, l_Child, depth + 1, data, tag);
			return l_C;
		} // Placeholder
	}
}
