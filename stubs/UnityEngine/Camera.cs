// Stand-in for UnityEngine.Camera: Camera.main (the first active camera tagged MainCamera, else any active camera), fieldOfView, ScreenPointToRay and WorldToScreenPoint.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		[SerializeField] private float m_FieldOfView = 60f;

		public float fieldOfView { get => m_FieldOfView; set => m_FieldOfView = value; }

		public static Camera main
		{
			get
			{
				Camera l_Any = null;
				foreach (Object o in FindObjectsOfType(typeof(Camera)))
				{
					Camera c = (Camera)o;
					if (!c.enabled) continue;
					if (c.CompareTag("MainCamera")) return c;
					l_Any ??= c;
				}
				return l_Any; // no scene sets the tag here: any enabled camera stands in
			}
		}

		public Ray ScreenPointToRay(Vector3 pos)
		{
			float l_Tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float l_X = (pos.x / Screen.width * 2f - 1f) * l_Tan * Screen.width / Screen.height;
			float l_Y = (pos.y / Screen.height * 2f - 1f) * l_Tan;
			return new Ray(transform.position, transform.rotation * new Vector3(l_X, l_Y, 1f));
		} // ScreenPointToRay

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// The inverse of ScreenPointToRay; z is the distance in front of the camera.
			Vector3 l_Local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float l_Tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float l_X = l_Local.x / l_Local.z / (l_Tan * Screen.width / Screen.height);
			float l_Y = l_Local.y / l_Local.z / l_Tan;
			return new Vector3((l_X + 1f) * 0.5f * Screen.width, (l_Y + 1f) * 0.5f * Screen.height, l_Local.z);
		} // WorldToScreenPoint
	}
}
