// Stand-in for UnityEngine's asset types that Resources hands out (AudioClip, Texture, Texture2D, Sprite, Material, Shader, TextAsset, ...): blank placeholders.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal float m_Length = 1f;
		public float length => m_Length;
		public int samples => (int)(m_Length * frequency);
		public int frequency => 44100;
		public int channels => 2;
	}

	public class Texture : Object
	{
		public virtual int width { get; set; } = 1;
		public virtual int height { get; set; } = 1;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		private Texture2D() { }
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; internal set; }
	}

	public class Shader : Object
	{
		private static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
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
		private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public Shader shader { get; set; }
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; m_Values = new Dictionary<string, object>(source.m_Values); }
		private Material() { }

		public void SetFloat(string name, float value) => m_Values[name] = value;
		public float GetFloat(string name) => m_Values.TryGetValue(name, out object v) ? (float)v : 0f;
		public void SetColor(string name, Color value) => m_Values[name] = value;
		public Color GetColor(string name) => m_Values.TryGetValue(name, out object v) ? (Color)v : Color.white;
		public void EnableKeyword(string keyword) { }
		public void DisableKeyword(string keyword) { }
	}

	public sealed class MaterialPropertyBlock
	{
		private readonly Dictionary<object, object> m_Values = new Dictionary<object, object>();
		public void SetFloat(string name, float value) => m_Values[name] = value;
		public void SetFloat(int nameID, float value) => m_Values[nameID] = value;
		public void SetInt(string name, int value) => m_Values[name] = value;
		public void SetInt(int nameID, int value) => m_Values[nameID] = value;
		public void SetColor(string name, Color value) => m_Values[name] = value;
		public float GetFloat(string name) => m_Values.TryGetValue(name, out object v) ? (float)v : 0f;
	}

	public class TextAsset : Object
	{
		public string text => "";
		public byte[] bytes => new byte[0];
	}

	public class Mesh : Object { }
}
