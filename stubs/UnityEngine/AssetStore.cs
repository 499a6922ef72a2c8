// Stand-in for Unity's asset database behind Resources: the game's asset list, blank placeholders and placeholder prefabs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	internal static class AssetStore
	{
		internal static Object Load(string path, Type type) => null;
		internal static Object[] LoadAll(string path, Type type) => new Object[0];
	}
}
