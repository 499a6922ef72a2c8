// Stand-in for UnityEngine's AudioListener: the global volume (back to 1 on StandIn.Reset); nothing is heard.
namespace UnityEngine
{
	public class AudioListener : Behaviour
	{
		private static float s_Volume = 1f;

		static AudioListener()
		{
			StandIn.OnReset += () => s_Volume = 1f;
		}

		public static float volume { get { return s_Volume; } set { s_Volume = value; } }
	}
}
