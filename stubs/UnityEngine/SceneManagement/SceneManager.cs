// Stand-in for UnityEngine.SceneManagement (SceneManager, Scene, LoadSceneMode, AsyncOperation): scenes have no content; a load destroys the roots not kept and raises sceneLoaded.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0 }

	public struct Scene
	{
		public string name { get; internal set; }
		public override string ToString() => name;
	}

	public static class SceneManager
	{
		private static Scene s_Active;
		private static string s_Pending;
		private static readonly List<string> s_PendingUnloads = new List<string>();

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityAction<Scene> sceneUnloaded;

		public static Scene GetActiveScene() => s_Active;

		// As in Unity, the load happens at the start of the next frame.
		public static void LoadScene(string sceneName) => s_Pending = sceneName;

		// Raises sceneUnloaded at the start of the next frame.
		public static AsyncOperation UnloadSceneAsync(string sceneName)
		{
			s_PendingUnloads.Add(sceneName);
			return new AsyncOperation();
		} // UnloadSceneAsync

		internal static void ApplyPendingLoad()
		{
			foreach (string l_Unload in s_PendingUnloads.ToArray())
			{
				s_PendingUnloads.Remove(l_Unload);
				try { sceneUnloaded?.Invoke(new Scene { name = l_Unload }); }
				catch (Exception e) { Debug.LogException(e); }
			}
			if (s_Pending == null) return;
			string l_Name = s_Pending;
			s_Pending = null;
			Scene l_Old = s_Active;
			Scene l_New = new Scene { name = l_Name };
			foreach (GameObject l_Go in World.Objects.ToArray())
				if (!l_Go.m_Destroyed && l_Go.transform.m_Parent == null && !l_Go.m_DontDestroy) Object.DestroyImmediate(l_Go);
			s_Active = l_New;
			try { sceneUnloaded?.Invoke(l_Old); }
			catch (Exception e) { Debug.LogException(e); }
			StandIn.Print("[scene] " + l_Name);
			try { sceneLoaded?.Invoke(l_New, LoadSceneMode.Single); }
			catch (Exception e) { Debug.LogException(e); }
		} // ApplyPendingLoad

		internal static void ResetScenes(string name)
		{
			s_Active = new Scene { name = name };
			s_Pending = null;
			s_PendingUnloads.Clear();
			sceneLoaded = null;
			sceneUnloaded = null;
		} // ResetScenes
	}
}

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction { }
}
