// Stand-in for UnityEngine.EventSystems' IPointerClickHandler and PointerEventData: the click that StandIn.Click hands to UI objects.
namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler { }

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public class PointerEventData { }
}
