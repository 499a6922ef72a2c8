// Stand-in for UnityEngine's ParticleSystem: playing state only; no particles are simulated or drawn.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		private bool m_IsPlaying;

		public bool isPlaying { get { return m_IsPlaying; } }

		public void Play() { m_IsPlaying = true; }
		public void Stop() { m_IsPlaying = false; }
		public void Emit(int count) { }
	}
}
