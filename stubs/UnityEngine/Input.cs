// Stand-in for UnityEngine's Input, KeyCode, Cursor and CursorLockMode: keys and clicks handed in by StandIn, one frame each.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keys and clicks are handed in by StandIn and last one frame each. Unlike Unity,
	/// mousePosition is always the screen centre, GetAxis always gives 0 and only mouse button 0 is
	/// reported.
	/// </summary>
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		Mouse0 = 323, Mouse1, Mouse2,
	}

	public enum CursorLockMode { None, Locked }

	public static class Cursor
	{
		public static CursorLockMode lockState { get; set; }
		public static bool visible { get; set; } = true;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> s_PendingKeys = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
		internal static bool s_PendingMouse;
		internal static bool s_Mouse;

		public static Vector3 mousePosition => new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
		public static bool GetKeyDown(KeyCode key) => s_Keys.Contains(key);
		public static bool GetMouseButtonDown(int button) => button == 0 && s_Mouse;
		public static float GetAxis(string axisName) => 0f;

		internal static void BeginFrame()
		{
			s_Keys.Clear();
			s_Keys.UnionWith(s_PendingKeys);
			s_PendingKeys.Clear();
			s_Mouse = s_PendingMouse;
			s_PendingMouse = false;
		} // BeginFrame

		internal static void Clear()
		{
			s_Keys.Clear();
			s_Mouse = false;
		} // Clear
	}
}
