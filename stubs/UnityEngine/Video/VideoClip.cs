// Stand-in for UnityEngine.Video's VideoClip: a blank clip of 1 s.
namespace UnityEngine.Video
{
	public sealed class VideoClip : Object
	{
		internal VideoClip() { }

		public double length { get { return 1.0; } }
	}
}
