// Stand-in for UnityEngine.AI's NavMeshAgent: walks its transform straight to the destination at speed each frame, stopping at stoppingDistance.
namespace UnityEngine.AI
{
	public sealed class NavMeshAgent : Behaviour
	{
		[SerializeField] private float m_Speed = 3.5f;
		[SerializeField] private float m_AngularSpeed = 120f;
		[SerializeField] private float m_StoppingDistance;
		[SerializeField] private float m_Radius = 0.5f;
		[SerializeField] private float m_Height = 2f;
		[SerializeField] private int m_AreaMask = NavMesh.AllAreas;

		private bool m_HasPath;
		private Vector3 m_Destination;

		public float speed { get { return m_Speed; } set { m_Speed = value; } }
		public float angularSpeed { get { return m_AngularSpeed; } set { m_AngularSpeed = value; } }
		public float stoppingDistance { get { return m_StoppingDistance; } set { m_StoppingDistance = value; } }
		public float radius { get { return m_Radius; } set { m_Radius = value; } }
		public float height { get { return m_Height; } set { m_Height = value; } }
		public int areaMask { get { return m_AreaMask; } set { m_AreaMask = value; } }

		/// <summary>
		/// Only the component's activity counts here, while Unity also requires the agent to stand
		/// on a baked NavMesh.
		/// </summary>
		public bool isOnNavMesh { get { return isActiveAndEnabled; } }
		public bool isOnOffMeshLink { get { return false; } }
		public bool pathPending { get { return false; } }
		public float remainingDistance { get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; } }

		public bool SetDestination(Vector3 target)
		{
			if (!isOnNavMesh)
				return false;
			m_Destination = target;
			m_HasPath = true;
			return true;
		} // SetDestination

		public void ResetPath() { m_HasPath = false; }

		public void CompleteOffMeshLink() { }

		private void OnDisable() { m_HasPath = false; }

		/// <summary>
		/// The agent moves in a straight line at constant speed, with no acceleration, turning or
		/// avoidance, while Unity's agent follows its computed path and accelerates.
		/// </summary>
		private void Update()
		{
			if (!m_HasPath || Time.deltaTime <= 0f)
				return;
			Vector3 l_Position = transform.position;
			float l_Distance = Vector3.Distance(l_Position, m_Destination);
			if (l_Distance <= m_StoppingDistance)
				return;
			float l_Step = Mathf.Min(m_Speed * Time.deltaTime, l_Distance - m_StoppingDistance);
			transform.position = l_Position + (m_Destination - l_Position) * (l_Step / l_Distance);
		} // Update
	}
}
