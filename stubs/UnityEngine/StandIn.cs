// Stand-in for the Unity player's loop: the entry points (outside Unity's names) through which the host and tests run frames and hand in input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class StandIn
	{
		/// <summary>
		/// Each frame advances time by exactly this step, unlike Unity, whose deltaTime follows the
		/// real frame time.
		/// </summary>
		public const float Step = 1f / 60f;

		public static event Action OnReset;
		public static TextWriter Output { get; set; } = Console.Out;
		public static bool QuitRequested { get; set; }
		/// <summary>
		/// True only in a frame whose queued click hit a click handler, unlike Unity's EventSystem,
		/// which reports any UI under the pointer.
		/// </summary>
		public static bool PointerOverUI => World.ClickedHandler != null;

		public static void Print(string line) => Output.WriteLine(line);

		public static void Reset(string dataPath)
		{
			foreach (GameObject l_Go in World.Objects.ToArray()) l_Go.DestroyNow(false);
			World.Objects.Clear();
			World.Behaviours.Clear();
			World.Coroutines.Clear();
			World.PendingDestroy.Clear();
			World.Inside.Clear();
			World.PendingClick = null;
			World.ClickedObject = null;
			World.ClickedHandler = null;
			Time.time = Time.unscaledTime = Time.deltaTime = Time.unscaledDeltaTime = 0f;
			Time.frameCount = 0;
			Time.timeScale = 1f;
			Input.s_PendingKeys.Clear();
			Input.s_PendingMouse = false;
			Input.Clear();
			QuitRequested = false;
			Screen.SetResolution(1920, 1080, true);
			QualitySettings.SetQualityLevel(2);
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = true;
			Directory.CreateDirectory(dataPath);
			Application.persistentDataPath = dataPath;
			PlayerPrefs.DropCache();
			AssetStore.Clear();
			SceneManager.ResetScenes("InitializeGame");
			OnReset?.Invoke();
		} // Reset

		public static void Frame()
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = Step;
			Time.deltaTime = Step * Time.timeScale;
			Time.unscaledTime += Step;
			Time.time += Time.deltaTime;
			// Inside the frame, so what a sceneLoaded handler starts waits for the next one.
			SceneManager.ApplyPendingLoad();
			Input.BeginFrame();
			World.TakeClick();

			foreach (Behaviour b in World.Behaviours.ToArray())
				if (!b.m_Started && b.m_Awoken && b.isActiveAndEnabled) { b.m_Started = true; b.Send("Start"); }

			foreach ((GameObject l_Obj, GameObject l_Player) in World.Inside.ToArray())
			{
				if (!l_Obj.activeInHierarchy || !l_Player.activeInHierarchy) { World.Inside.Remove((l_Obj, l_Player)); continue; }
				// Sent once per frame here, where Unity sends it in the physics step.
				World.SendTrigger("OnTriggerStay", l_Obj, l_Player);
			}

			if (World.ClickedHandler != null && World.ClickedHandler.isActiveAndEnabled)
			{
				try { ((IPointerClickHandler)World.ClickedHandler).OnPointerClick(new PointerEventData()); }
				catch (Exception e) { Debug.LogException(e); }
			}

			World.Run("Update");
			foreach (Coroutine c in World.Coroutines.ToArray())
				if (c.Ready(false) && c.m_Owner.gameObject.activeInHierarchy) c.Step();
			World.Run("LateUpdate");
			foreach (Coroutine c in World.Coroutines.ToArray())
				if (c.Ready(true) && c.m_Owner.gameObject.activeInHierarchy) c.Step();

			foreach ((Object l_Obj, float l_Time) in World.PendingDestroy.ToArray())
			{
				if (l_Time > Time.time + 1e-5f) continue;
				World.PendingDestroy.Remove((l_Obj, l_Time));
				Object.DestroyImmediate(l_Obj);
			}
			Input.Clear();
			World.ClickedObject = null;
			World.ClickedHandler = null;
		} // Frame

		public static void Wait(float seconds)
		{
			int l_Frames = (int)Math.Ceiling(seconds * 60f - 1e-4f);
			for (int i = 0; i < l_Frames; i++) Frame();
		} // Wait

		public static void PressKey(KeyCode key) => Input.s_PendingKeys.Add(key);

		public static bool Click(string name)
		{
			GameObject l_Go = GameObject.Find(name);
			if (l_Go == null) return false;
			World.PendingClick = l_Go;
			if (l_Go.GetComponent<IPointerClickHandler>() == null) Input.s_PendingMouse = true;
			return true;
		} // Click

		// As a timeline's signal or an animation's event calls it: the public method of that name, without arguments, on every active component that has one.
		public static bool Cue(string name)
		{
			bool l_Found = false;
			foreach (Behaviour b in World.Behaviours.ToArray())
			{
				MethodInfo l_M = b.isActiveAndEnabled ? b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes) : null;
				if (l_M == null) continue;
				l_Found = true;
				b.Call(l_M);
			}
			return l_Found;
		} // Cue

		// As a drag of the named active slider or a pick from the named active dropdown (an option's text or index) does; what is wrong, or null.
		public static string Set(string name, string value)
		{
			GameObject l_Go = GameObject.Find(name);
			Slider l_Slider = l_Go != null ? l_Go.GetComponent<Slider>() : null;
			TMP_Dropdown l_Dropdown = l_Go != null ? l_Go.GetComponent<TMP_Dropdown>() : null;
			if (l_Slider == null && l_Dropdown == null) return "no active slider or dropdown " + name;
			if (!(l_Slider != null ? l_Slider.IsInteractable() : l_Dropdown.IsInteractable())) return name + " is off";
			if (l_Slider != null)
			{
				if (!float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float l_Value)) return name + " takes a number, not " + value;
				l_Slider.value = l_Value;
				return null;
			}
			int l_Index = l_Dropdown.options.FindIndex(o => o.text == value);
			if (l_Index < 0 && (!int.TryParse(value, out l_Index) || l_Index < 0 || l_Index >= l_Dropdown.options.Count))
				return name + " has no option " + value + " (" + string.Join(", ", l_Dropdown.options.ConvertAll(o => o.text)) + ")";
			l_Dropdown.value = l_Index;
			return null;
		} // Set

		public static bool Enter(string name) => Trigger(name, "OnTriggerEnter");

		public static bool Exit(string name) => Trigger(name, "OnTriggerExit");

		private static bool Trigger(string name, string message)
		{
			GameObject l_Go = GameObject.Find(name);
			if (l_Go == null) return false;
			GameObject l_Player = null;
			foreach (GameObject o in World.Objects.ToArray())
				if (o.CompareTag("Player") && o.activeInHierarchy) { l_Player = o; break; }
			if (message == "OnTriggerEnter") World.Inside.Add((l_Go, l_Player));
			else World.Inside.Remove((l_Go, l_Player));
			World.SendTrigger(message, l_Go, l_Player);
			return true;
		} // Trigger
	}

	// The live world: every scene object in creation order, behaviours, coroutines, pending destroys and input targets.
	internal static class World
	{
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<Behaviour> Behaviours = new List<Behaviour>();
		internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
		internal static readonly List<(Object, float)> PendingDestroy = new List<(Object, float)>();
		internal static readonly List<(GameObject, GameObject)> Inside = new List<(GameObject, GameObject)>();
		internal static GameObject PendingClick;
		internal static GameObject ClickedObject;
		internal static Behaviour ClickedHandler;

		internal static void TakeClick()
		{
			GameObject l_Go = PendingClick;
			PendingClick = null;
			if (!l_Go) return;
			ClickedHandler = l_Go.GetComponent<IPointerClickHandler>() as Behaviour;
			if (ClickedHandler == null) ClickedObject = l_Go;
		} // TakeClick

		internal static void Run(string message)
		{
			foreach (Behaviour b in Behaviours.ToArray())
				if (b.m_Started && b.isActiveAndEnabled) b.Send(message);
		} // Run

		// The named object's behaviours get the player's collider; the player's behaviours get the object's collider.
		internal static void SendTrigger(string message, GameObject obj, GameObject player)
		{
			Collider l_PlayerCollider = player != null ? player.GetComponentInChildren<Collider>(false) : null;
			// Unlike Unity, messages still go out when the object has no collider or no active
			// player exists, with null as the collider, and no Rigidbody or trigger flag is
			// needed.
			Collider l_ObjCollider = obj.GetComponent<Collider>();
			// A switched-off collider takes part in no trigger.
			if ((l_PlayerCollider != null && !l_PlayerCollider.enabled) || (l_ObjCollider != null && !l_ObjCollider.enabled)) return;
			// As in Unity, trigger messages reach disabled scripts too.
			foreach (MonoBehaviour b in obj.GetComponents<MonoBehaviour>()) if (obj.activeInHierarchy) b.Send(message, l_PlayerCollider);
			if (player == null) return;
			foreach (MonoBehaviour b in player.GetComponents<MonoBehaviour>()) if (player.activeInHierarchy) b.Send(message, l_ObjCollider);
		} // SendTrigger
	}
}
