// Stand-in for UnityEngine.Video's VideoPlayer: Play prints "[video] NAME" and plays its clip (a blank 1 s one if none is set) on unscaled time.
namespace UnityEngine.Video
{
	public sealed class VideoPlayer : Behaviour
	{
		[SerializeField] private VideoClip m_Clip;

		private float m_EndTime = float.NegativeInfinity;

		public bool isPlaying { get { return Time.unscaledTime < m_EndTime; } }

		public void Play()
		{
			if (m_Clip == null)
				m_Clip = new VideoClip { name = gameObject.name };
			m_EndTime = Time.unscaledTime + (float)m_Clip.length;
			StandIn.Print("[video] " + m_Clip.name);
		} // Play

		public void Stop() { m_EndTime = float.NegativeInfinity; }
	}
}
