// Stand-in for UnityEngine's AudioSource: a started clip prints "[audio] NAME" and plays for its length on unscaled time (paused time excluded); silent.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		[SerializeField] private AudioClip m_Clip;
		[SerializeField] private float m_Volume = 1f;
		[SerializeField] private bool m_Loop;
		[SerializeField] private float m_SpatialBlend;

		private float m_EndTime = float.NegativeInfinity;        // unscaled time at which the clip ends
		private float m_PauseTime = -1f;                          // unscaled time of Pause, -1 when not paused

		public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
		public float volume { get { return m_Volume; } set { m_Volume = Mathf.Clamp01(value); } }
		public bool loop { get { return m_Loop; } set { m_Loop = value; } }
		public float spatialBlend { get { return m_SpatialBlend; } set { m_SpatialBlend = value; } }

		public bool isPlaying
		{
			get
			{
				if (m_PauseTime >= 0f)
					return false;
				float l_Now = Time.unscaledTime;
				return (m_Loop && m_EndTime > float.NegativeInfinity) || l_Now < m_EndTime;
			}
		}

		public void Play()
		{
			if (m_Clip == null || !isActiveAndEnabled)
				return;
			m_PauseTime = -1f;
			m_EndTime = Time.unscaledTime + m_Clip.length;
			StandIn.Print("[audio] " + m_Clip.name);
		} // Play

		public void Stop()
		{
			m_EndTime = float.NegativeInfinity;
			m_PauseTime = -1f;
		} // Stop

		public void Pause()
		{
			if (m_PauseTime < 0f)
				m_PauseTime = Time.unscaledTime;
		} // Pause

		public void UnPause()
		{
			if (m_PauseTime < 0f)
				return;
			float l_Paused = Time.unscaledTime - m_PauseTime;
			m_EndTime += l_Paused;
			m_PauseTime = -1f;
		} // UnPause
	}
}
