// Stand-in for UnityEngine's CanvasGroup (UI module): only held in a field by the game.
namespace UnityEngine
{
	public sealed class CanvasGroup : Behaviour { }
}
