// Stand-in for UnityEngine.Timeline's SignalReceiver: the base class of the game's signal targets (timeline signals are not here).
namespace UnityEngine.Timeline
{
	public class SignalReceiver : MonoBehaviour { }
}
