// Stand-in for UnityEngine's physics surface (Collider kinds, Rigidbody, Physics.Raycast, Ray, RaycastHit, LayerMask): no simulation; a raycast hits only the object StandIn.Click named.
namespace UnityEngine
{
	public class Collider : Component
	{
		[SerializeField] private bool m_Enabled = true;
		[SerializeField] private bool m_IsTrigger;

		public bool enabled { get => m_Enabled; set => m_Enabled = value; }
		public bool isTrigger { get => m_IsTrigger; set => m_IsTrigger = value; }
		public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
	}

	public class MeshCollider : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 linearVelocity { get => velocity; set => velocity = value; }
		public Vector3 angularVelocity { get; set; }
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
	}

	public struct Ray
	{
		public Vector3 origin { get; set; }
		public Vector3 direction { get; set; }
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
		public Vector3 GetPoint(float distance) => origin + direction * distance;
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get; set; }
		public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;
	}

	public struct LayerMask
	{
		private int m_Mask;
		public int value { get => m_Mask; set => m_Mask = value; }
		public static implicit operator int(LayerMask mask) => mask.m_Mask;
		public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };
		public static int GetMask(params string[] layerNames) => -1;
		public static int NameToLayer(string layerName) => 0;
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;
		public const int AllLayers = -1;

		public static bool Raycast(Vector3 origin, Vector3 direction) => Hit(origin, out _);
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => Hit(origin, out _);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) => Hit(origin, out hitInfo);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) => Hit(origin, out hitInfo);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) => Hit(origin, out hitInfo);
		public static bool Raycast(Ray ray) => Hit(ray.origin, out _);
		public static bool Raycast(Ray ray, float maxDistance) => Hit(ray.origin, out _);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Hit(ray.origin, out hitInfo);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) => Hit(ray.origin, out hitInfo);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) => Hit(ray.origin, out hitInfo);

		// The world click of this frame (StandIn.Click) is the only thing a ray can hit.
		private static bool Hit(Vector3 origin, out RaycastHit hitInfo)
		{
			hitInfo = default;
			GameObject l_Target = World.ClickedObject;
			if (!l_Target) return false;
			hitInfo.point = l_Target.transform.position;
			hitInfo.collider = l_Target.GetComponent<Collider>();
			hitInfo.transform = l_Target.transform;
			hitInfo.distance = Vector3.Distance(origin, hitInfo.point);
			hitInfo.normal = Vector3.up;
			return true;
		} // Hit
	}
}
