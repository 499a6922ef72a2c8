using UnityEngine;

/// <summary>
/// Base of the stage's enemies. An enemy given a patrol path walks it point by point and raises
/// AgentEvents.OnPatrolPathComplete at its end.
/// </summary>
public abstract class AbstractEnemy : AbstractAgent
{
    [SerializeField] protected EnemyType m_EnemyType = EnemyType.NONE;
    [SerializeField] protected AgentMovement m_Movement = new AgentMovement();

    protected AiThought m_Thought = AiThought.Inactive;
    protected Transform[] m_PatrolPath;
    protected int m_PatrolIndex;
    private bool m_IsHeadingToPoint;

    public virtual EnemyType EnemyType { get { return m_EnemyType; } }

    public virtual void Update()
    {
        if (m_Thought == AiThought.UseWaypoints)
        {
            UpdatePatrol();
        }
    }

    /// <summary>
    /// A new path is walked from its first point at once.
    /// </summary>
    public void SetPatrolPath(Transform[] path)
    {
        m_PatrolPath = path;
        m_PatrolIndex = 0;
        m_IsHeadingToPoint = false;

        SetThought(AiThought.UseWaypoints);
    }

    /// <summary>
    /// Any thought but UseWaypoints stops the walk where it is.
    /// </summary>
    public virtual void SetThought(AiThought thought)
    {
        m_Thought = thought;

        if (thought != AiThought.UseWaypoints)
        {
            m_IsHeadingToPoint = false;
            CancelPath();
        }
    }

    public void SetAnimationTrigger(string trigger)
    {
        m_Animator.SetTrigger(trigger);
    }

    /// <summary>
    /// The animator's walk blend, as the player's: 0 idle, 1 walk.
    /// </summary>
    public void SetMovementSpeed(int speed)
    {
        m_Animator.SetInteger("MovementSpeed", speed);
    }

    /// <summary>
    /// Waits while the agent is off the mesh (disabled). A missing point counts as reached.
    /// </summary>
    private void UpdatePatrol()
    {
        if (!m_Agent.isOnNavMesh)
        {
            return;
        }

        if (m_IsHeadingToPoint)
        {
            if (!IsTargetReached())
            {
                return;
            }

            m_IsHeadingToPoint = false;
            m_PatrolIndex++;
        }

        while (m_PatrolIndex < m_PatrolPath.Length && m_PatrolPath[m_PatrolIndex] == null)
        {
            m_PatrolIndex++;
        }

        if (m_PatrolIndex >= m_PatrolPath.Length)
        {
            m_Thought = AiThought.Idle;
            AgentEvents.SendOnPatrolPathComplete();
            return;
        }

        MoveTo(m_PatrolPath[m_PatrolIndex].position, m_Movement.Speed, m_Movement.AngularSpeed);
        m_IsHeadingToPoint = true;
    }

    protected override void DisposeSelf()
    {
        m_PatrolPath = null;

        base.DisposeSelf();
    }
}
