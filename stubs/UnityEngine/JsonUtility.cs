// Stand-in for UnityEngine.JsonUtility: Newtonsoft.Json over public and [SerializeField] fields (no properties, no [NonSerialized]).
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, which writes UnityEngine.Object fields as instance IDs, this stub skips them.
	/// FromJson goes through Newtonsoft.Json, so it also reads top-level arrays and plain values,
	/// which Unity's JsonUtility rejects.
	/// </summary>
	public static class JsonUtility
	{
		private sealed class FieldsResolver : DefaultContractResolver
		{
			protected override List<MemberInfo> GetSerializableMembers(Type objectType)
			{
				List<MemberInfo> l_Members = new List<MemberInfo>();
				foreach (FieldInfo f in Clone.SerializedFields(objectType))
					if (!typeof(Object).IsAssignableFrom(f.FieldType) && !typeof(System.Collections.IDictionary).IsAssignableFrom(f.FieldType))
						l_Members.Add(f);
				return l_Members;
			} // GetSerializableMembers

			protected override JsonObjectContract CreateObjectContract(Type objectType)
			{
				JsonObjectContract l_C = base.CreateObjectContract(objectType);
				l_C.DefaultCreator = () => Clone.NewSerializable(objectType);
				l_C.DefaultCreatorNonPublic = false;
				return l_C;
			} // CreateObjectContract

			protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
			{
				JsonProperty l_P = base.CreateProperty(member, memberSerialization);
				l_P.Readable = l_P.Writable = true;
				l_P.ValueProvider = new NoNulls(l_P.ValueProvider, ((FieldInfo)member).FieldType);
				return l_P;
			} // CreateProperty
		}

		// Unity writes no nulls: a null string is "", a null array or list is empty, a null [Serializable] class is its default.
		private sealed class NoNulls : IValueProvider
		{
			private readonly IValueProvider m_Inner;
			private readonly Type m_Type;

			public NoNulls(IValueProvider inner, Type type) { m_Inner = inner; m_Type = type; }

			public void SetValue(object target, object value) => m_Inner.SetValue(target, value);
			public object GetValue(object target) => Fill(m_Inner.GetValue(target), m_Type);

			private static object Fill(object value, Type type)
			{
				if (type == typeof(string)) return value ?? "";
				if (type.IsArray)
				{
					Array l_A = (Array)value ?? Array.CreateInstance(type.GetElementType(), 0);
					Array l_Copy = Array.CreateInstance(type.GetElementType(), l_A.Length);
					for (int i = 0; i < l_A.Length; i++) l_Copy.SetValue(Fill(l_A.GetValue(i), type.GetElementType()), i);
					return l_Copy;
				}
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				{
					System.Collections.IList l_New = (System.Collections.IList)Activator.CreateInstance(type);
					if (value != null) foreach (object e in (System.Collections.IList)value) l_New.Add(Fill(e, type.GetGenericArguments()[0]));
					return l_New;
				}
				if (value == null && type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && !type.IsAbstract) return Clone.NewSerializable(type);
				return value;
			} // Fill
		}

		private static readonly JsonSerializerSettings s_Settings = new JsonSerializerSettings
		{
			ContractResolver = new FieldsResolver(),
			ObjectCreationHandling = ObjectCreationHandling.Replace,
		};

		public static string ToJson(object obj) => obj == null ? "" : JsonConvert.SerializeObject(obj, Formatting.None, s_Settings);
		public static T FromJson<T>(string json) => JsonConvert.DeserializeObject<T>(json, s_Settings);
	}
}
