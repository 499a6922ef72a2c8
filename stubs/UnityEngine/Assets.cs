// Stand-in for UnityEngine's asset types that Resources hands out (AudioClip, Texture, Texture2D, Sprite, Material, Shader, ...): blank placeholders.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal float m_Length = 1f;
		public float length => m_Length;
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		private Texture2D() { }
	}

	public class Sprite : Object { }

	public class Shader : Object
	{
		private static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
			// Any name yields a shader here, while Unity's Shader.Find returns null when no shader
			// has that name.
			if (!s_Shaders.TryGetValue(name, out Shader l_S)) s_Shaders[name] = l_S = new Shader { m_Name = name };
			return l_S;
		} // Find

		public static int PropertyToID(string name)
		{
			if (!s_Ids.TryGetValue(name, out int l_Id)) s_Ids[name] = l_Id = s_Ids.Count + 1;
			return l_Id;
		} // PropertyToID
	}

	public class Material : Object
	{
		private Material() { }
	}

	public sealed class MaterialPropertyBlock
	{
		private readonly Dictionary<object, object> m_Values = new Dictionary<object, object>();
		public void SetFloat(string name, float value) => m_Values[name] = value;
		public void SetFloat(int nameID, float value) => m_Values[nameID] = value;
		public void SetInt(string name, int value) => m_Values[name] = value;
	}
}
