// Stand-in for the NavMeshComponents' NavMeshSurface (namespace UnityEngine.AI, as the game imports it): the world is all walkable, so it only holds enabled.
namespace UnityEngine.AI
{
	public class NavMeshSurface : MonoBehaviour { }
}
