// Stand-in for UnityEngine's ParticleSystem: no particles are simulated or drawn.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		public void Play() { }
		public void Stop() { }
		public void Emit(int count) { }
	}
}
