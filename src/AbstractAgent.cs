/*
 * Moves a character across the navigation mesh and exposes its size and path state. Awake caches
 * the object's NavMeshAgent, Animator and Collider, then initializes every PuppetString found
 * below it. MoveTo snaps the requested point onto the mesh through QueryNavmesh before handing it
 * to the agent. DisposeSelf drops those cached references and the event holder, so later calls
 * must not rely on them.
 */
using UnityEngine.AI;
using UnityEngine;

public class AbstractAgent : KMonoBehaviour
{
    public Health Health { get; protected set; }
    [SerializeField]
    private float m_SampleDistance;

    protected NavMeshAgent m_Agent;
    protected Collider m_Collider;
    protected Animator m_Animator;
    protected Vector3 m_CurrentTarget;

    public Vector3 CurrentTarget => m_CurrentTarget;

    /// <summary>
    /// Radius, Height and IsOnLink fall back to zero or false when no agent is cached, such as
    /// after DisposeSelf.
    /// </summary>
    public float Radius => m_Agent != null ? m_Agent.radius : 0;

    public float Height => m_Agent != null ? m_Agent.height : 0;

    public bool IsOnLink => m_Agent != null ? m_Agent.isOnOffMeshLink : false;

    public float StoppingDistance => m_Agent.stoppingDistance;

    public AgentEvents AgentEvents => m_AgentEvents;
    protected AgentEvents m_AgentEvents = new AgentEvents();

    public override void Awake()
    {
        base.Awake();
        m_Agent = GetComponent<NavMeshAgent>();
        m_Animator = GetComponent<Animator>();
        m_Collider = GetComponent<Collider>();
        GetStrings();
    }

    public void MoveTo(Vector3 desiredTarget, float speed, float angularSpeed)
    {
        // SetDestination needs an agent that stands on the navigation mesh, so the call is skipped
        // otherwise.
        if (IsDisposed || !m_Agent.isOnNavMesh)
        {
            return;
        }

        m_Agent.speed = speed;
        m_Agent.angularSpeed = angularSpeed;
        // If sampling fails, m_CurrentTarget keeps its previous value, so the agent heads back to
        // the last valid target.
        QueryNavmesh(desiredTarget, ref m_CurrentTarget);
        m_Agent.SetDestination(m_CurrentTarget);
    }

    /// <summary>
    /// Has the Agent officially reach its target?
    /// </summary>
    public bool IsTargetReached() => (m_Agent.isOnNavMesh) && (!m_Agent.pathPending) && (m_Agent.remainingDistance <= m_Agent.stoppingDistance);

    public bool QueryNavmesh(Vector3 desiredTarget, ref Vector3 actualTarget)
    {
        // This finds the nearest mesh point within m_SampleDistance in any area. For example, a
        // point 0.3 above the floor with a sample distance of 1 resolves to the floor point below
        // it.
        bool isValid = NavMesh.SamplePosition(desiredTarget, out NavMeshHit result, m_SampleDistance, NavMesh.AllAreas);

        if (isValid)
        {
            actualTarget = result.position;
        }

        return isValid;
    }

    public bool GetPath(Vector3 destination, ref NavMeshPath path)
    {
        // The path starts at the agent's current position and uses the agent's own area mask. It
        // is written into the caller's NavMeshPath.
        return NavMesh.CalculatePath(m_Agent.transform.position, destination, m_Agent.areaMask, path);
    }

    public void SetAgentEnabled(bool _isEnabled)
    {
        m_Agent.enabled = _isEnabled;
    }

    public void CancelPath()
    {
        if (m_Agent.isOnNavMesh)
        {
            m_Agent.ResetPath();
            // This also ends any off-mesh link being crossed, so the agent does not stay partway
            // along a link.
            m_Agent.CompleteOffMeshLink();
        }
    }

    private void GetStrings()
    {
        // GetComponentsInChildren also includes a PuppetString on this object itself.
        PuppetString[] strings = this.transform.GetComponentsInChildren<PuppetString>();

        if (strings != null)
        {
            for (int i = 0; i < strings.Length; i++)
            {
                strings[i].Initialize(this.transform);
            }
        }
    }

    public virtual void PlayFootsteps()
    {

    }

    protected override void DisposeSelf()
    {
        m_Agent = null;
        m_Collider = null;
        m_Animator = null;

        // The events are disposed before the reference is cleared. The base cleanup runs last.
        m_AgentEvents?.Dispose();
        m_AgentEvents = null;

        base.DisposeSelf();
    }
}
