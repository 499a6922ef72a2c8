// Stand-in for UnityEngine's Application, Screen, Resolution and QualitySettings: plain settings, Quit sets StandIn.QuitRequested.
namespace UnityEngine
{
	public static class Application
	{
		public static bool isPlaying => true;
		public static string persistentDataPath { get; internal set; } = System.IO.Path.GetTempPath();
		/// <summary>
		/// Quit only raises a flag here, while in a built player Unity's Quit closes the
		/// application.
		/// </summary>
		public static void Quit() { StandIn.QuitRequested = true; }
	}

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public override string ToString() => width + " x " + height;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static bool fullScreen { get; set; } = true;
		/// <summary>
		/// This is a fixed pair here, while Unity lists the modes the monitor supports.
		/// </summary>
		public static Resolution[] resolutions => new[] { new Resolution { width = 1280, height = 720 }, new Resolution { width = 1920, height = 1080 } };

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		} // SetResolution
	}

	public static class QualitySettings
	{
		public static int GetQualityLevel() => s_Level;
		public static void SetQualityLevel(int index) => s_Level = index;
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => s_Level = index;
		private static int s_Level = 2;
	}
}
