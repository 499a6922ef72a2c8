// Stand-in for UnityEngine.Playables' PlayableDirector: timelines are engine assets that are not here, so Play has nothing to play.
namespace UnityEngine.Playables
{
	public class PlayableDirector : Behaviour
	{
		public void Play() { }
	}
}
