// Stand-in for UnityEngine's physics surface (Collider kinds, Rigidbody, Physics.Raycast, Ray, RaycastHit, LayerMask): no simulation; a raycast hits only the object StandIn.Click named.
namespace UnityEngine
{
	public class Collider : Component
	{
		[SerializeField] private bool m_Enabled = true;

		public bool enabled { get => m_Enabled; set => m_Enabled = value; }
	}

	public class BoxCollider : Collider { }

	public class CapsuleCollider : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
	}

	public struct Ray
	{
		public Vector3 origin { get; set; }
		public Vector3 direction { get; set; }
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get; set; }
	}

	// No layers are set up here: a mask is Unity's unset one (0), which the raycasts ignore anyway.
	public struct LayerMask
	{
		public static implicit operator int(LayerMask mask) => 0;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) => Hit(out hitInfo);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) => Hit(out hitInfo);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) => Hit(out hitInfo);

		// The world click of this frame (StandIn.Click) is the only thing a ray can hit.
		private static bool Hit(out RaycastHit hitInfo)
		{
			hitInfo = default;
			GameObject l_Target = World.ClickedObject;
			if (!l_Target) return false;
			hitInfo.point = l_Target.transform.position;
			hitInfo.collider = l_Target.GetComponent<Collider>();
			hitInfo.transform = l_Target.transform;
			return true;
		} // Hit
	}
}
