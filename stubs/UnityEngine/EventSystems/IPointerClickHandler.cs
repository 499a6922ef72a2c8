// Stand-in for UnityEngine.EventSystems' IPointerClickHandler and PointerEventData: the click that StandIn.Click hands to UI objects.
namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler { }

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public class BaseEventData
	{
		public GameObject selectedObject { get; set; }
	}

	public class PointerEventData : BaseEventData
	{
		public enum InputButton { Left = 0, Right = 1, Middle = 2 }

		public InputButton button { get; set; }
		public Vector2 position { get; set; }
		public int clickCount { get; set; } = 1;
		public GameObject pointerPress { get; set; }
		public GameObject pointerClick { get; set; }
	}
}
