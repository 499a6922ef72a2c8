// Stand-in for UnityEngine.Resources: loads over the game's asset list (UnityEngine.AssetLookup); unlisted paths load null, listed ones blank placeholders and prefabs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		public static T Load<T>(string path) where T : Object => (T)AssetStore.Load(path, typeof(T));

		public static T[] LoadAll<T>(string path) where T : Object
		{
			List<T> l_Result = new List<T>();
			foreach (Object o in LoadAll(path, typeof(T))) l_Result.Add((T)o);
			return l_Result.ToArray();
		} // LoadAll

		public static Object[] LoadAll(string path, Type systemTypeInstance) => AssetStore.LoadAll(path, systemTypeInstance);
	}
}
