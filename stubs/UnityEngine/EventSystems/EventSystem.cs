// Stand-in for UnityEngine.EventSystems' EventSystem: made on first use; the pointer is over UI in the frame of a UI click.
namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		private static EventSystem s_Current;

		public static EventSystem current
		{
			get
			{
				if (s_Current == null)
					s_Current = new GameObject("EventSystem").AddComponent<EventSystem>();
				return s_Current;
			}
		}

		public bool IsPointerOverGameObject() { return StandIn.PointerOverUI; }
	}
}
