using UnityEngine;

/// <summary>
/// Base of the stage's enemies; a prefab with no enemy class of its own is one of these. Each
/// frame it runs its thought: Idle looks for the player and else takes up its waypoints,
/// UseWaypoints walks them (as its AiWaypointMode says) until it sees the player, Follow chases
/// the player it sees and attacks once in reach, Attack hits the player and Waits, Activate rises
/// and goes Idle, Hit (caught by a trap) holds it until it Dies. Dying raises
/// AgentEvents.OnDeath, counts the kill in the save's stats and takes it off the stage.
/// </summary>
public class AbstractEnemy : AbstractAgent
{
    [SerializeField] protected EnemyType m_EnemyType = EnemyType.NONE;
    [SerializeField] protected AgentMovement m_Movement = null;
    [SerializeField] protected AiThought m_StartingThought = AiThought.Inactive;
    [SerializeField] protected AiWaypointMode m_WaypointMode = AiWaypointMode.Loop;
    [SerializeField] private float m_SightDistance = 5f;
    [SerializeField] private float m_AttackDistance = 1f;
    [SerializeField] private float m_WaitTime = 2f;
    [SerializeField] private float m_RiseTime = 1.5f;
    [SerializeField] private float m_HitTime = 1f;

    protected AiThought m_Thought = AiThought.Inactive;
    protected Transform[] m_PatrolPath;
    protected int m_PatrolIndex;
    private int m_PatrolStep = 1;
    private bool m_IsHeadingToPoint;
    private bool m_HasVision = true;
    private float m_ThoughtTime;

    public virtual EnemyType EnemyType { get { return m_EnemyType; } }

    /// <summary>
    /// Reaching the player kills at once instead of taking one string.
    /// </summary>
    protected virtual bool IsInstantKill { get { return false; } }

    public override void Awake()
    {
        base.Awake();

        m_Thought = m_StartingThought;
    }

    public void Update()
    {
        // As the player's, the enemy's mind stops while the game is paused.
        if (GameManager.Instance.isPaused)
        {
            return;
        }

        m_ThoughtTime += Time.deltaTime;

        switch (m_Thought)
        {
            case AiThought.Activate:
                if (m_ThoughtTime >= m_RiseTime) SetThought(AiThought.Idle);
                break;
            case AiThought.Idle:
                if (CanSeePlayer()) SetThought(AiThought.Follow);
                else if (m_PatrolPath != null && m_PatrolPath.Length > 0) SetThought(AiThought.UseWaypoints);
                break;
            case AiThought.UseWaypoints:
                if (CanSeePlayer()) SetThought(AiThought.Follow);
                else UpdatePatrol();
                break;
            case AiThought.Follow:
                UpdateFollow();
                break;
            case AiThought.Wait:
                if (m_ThoughtTime >= m_WaitTime) SetThought(AiThought.Idle);
                break;
            case AiThought.Hit:
                if (m_ThoughtTime >= m_HitTime) SetThought(AiThought.Die);
                break;
        }
    }

    /// <summary>
    /// A new path is walked from its first point at once.
    /// </summary>
    public void SetPatrolPath(Transform[] path)
    {
        m_PatrolPath = path;
        m_PatrolIndex = 0;
        m_PatrolStep = 1;

        SetThought(AiThought.UseWaypoints);
    }

    /// <summary>
    /// The thought the enemy starts in, taken up at once.
    /// </summary>
    public void SetStartingThought(AiThought thought)
    {
        m_StartingThought = thought;

        SetThought(thought);
    }

    /// <summary>
    /// Any thought but UseWaypoints and Follow stops the walk where it is. Attack hits the player
    /// and goes on to Wait; Hit is a trap's catch; Die ends the enemy.
    /// </summary>
    public virtual void SetThought(AiThought thought)
    {
        if (IsDisposed)
        {
            return;
        }

        m_Thought = thought;
        m_ThoughtTime = 0f;
        m_IsHeadingToPoint = false;

        if (thought != AiThought.UseWaypoints && thought != AiThought.Follow)
        {
            CancelPath();
        }

        switch (thought)
        {
            case AiThought.Activate:
                SetAgentEnabled(true);
                SetAnimationTrigger(AiAnimations.RISE);
                break;
            case AiThought.Attack:
                AttackPlayer();
                break;
            case AiThought.Hit:
                SetAgentEnabled(false);
                SetAnimationTrigger(AiAnimations.HURT);
                break;
            case AiThought.Die:
                Die();
                break;
        }
    }

    /// <summary>
    /// Without vision the enemy does not notice the player.
    /// </summary>
    public void SetVision(bool hasVision)
    {
        m_HasVision = hasVision;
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

    private bool CanSeePlayer()
    {
        Player l_Player = GameManager.Instance.Player;

        return m_HasVision && l_Player != null && l_Player.gameObject.activeInHierarchy
            && Vector3.Distance(transform.position, l_Player.transform.position) <= m_SightDistance;
    }

    private void UpdateFollow()
    {
        if (!CanSeePlayer())
        {
            SetThought(AiThought.Idle);
        }
        else if (Vector3.Distance(transform.position, GameManager.Instance.Player.transform.position) <= m_AttackDistance)
        {
            SetThought(AiThought.Attack);
        }
        else
        {
            MoveTo(GameManager.Instance.Player.transform.position, m_Movement.Speed, m_Movement.AngularSpeed);
        }
    }

    /// <summary>
    /// The enemy waits out its attack first, since the hit may end the player's life and the room.
    /// </summary>
    private void AttackPlayer()
    {
        SetAnimationTrigger(AiAnimations.ATTACK);
        SetThought(AiThought.Wait);

        if (IsInstantKill)
        {
            GameManager.Instance.Player.InstantKill(EnemyType);
        }
        else
        {
            GameManager.Instance.Player.OnHit(EnemyType);
        }
    }

    /// <summary>
    /// Waits while the agent is off the mesh (disabled). A missing point counts as reached. The
    /// last point raises OnPatrolPathComplete: Loop starts over, PingPing turns back, Incremental
    /// (and a one-point path) stops there; Roam takes any point, Follow_Ai keeps after its first
    /// point, None stands.
    /// </summary>
    private void UpdatePatrol()
    {
        if (!m_Agent.isOnNavMesh || m_WaypointMode == AiWaypointMode.None)
        {
            return;
        }

        if (m_WaypointMode == AiWaypointMode.Follow_Ai)
        {
            if (m_PatrolPath.Length > 0 && m_PatrolPath[0] != null)
            {
                MoveTo(m_PatrolPath[0].position, m_Movement.Speed, m_Movement.AngularSpeed);
            }
            return;
        }

        if (m_IsHeadingToPoint)
        {
            if (!IsTargetReached())
            {
                return;
            }

            m_IsHeadingToPoint = false;

            if (!NextPatrolPoint())
            {
                return;
            }
        }

        if (m_PatrolIndex < 0 || m_PatrolIndex >= m_PatrolPath.Length || m_PatrolPath[m_PatrolIndex] == null)
        {
            m_IsHeadingToPoint = true;
            return;
        }

        MoveTo(m_PatrolPath[m_PatrolIndex].position, m_Movement.Speed, m_Movement.AngularSpeed);
        m_IsHeadingToPoint = true;
    }

    /// <summary>
    /// False when the walk ends here.
    /// </summary>
    private bool NextPatrolPoint()
    {
        if (m_WaypointMode == AiWaypointMode.Roam)
        {
            m_PatrolIndex = Random.Range(0, m_PatrolPath.Length);
            return true;
        }

        int l_Next = m_PatrolIndex + m_PatrolStep;

        if (l_Next >= 0 && l_Next < m_PatrolPath.Length)
        {
            m_PatrolIndex = l_Next;
            return true;
        }

        if (m_PatrolStep > 0)
        {
            AgentEvents.SendOnPatrolPathComplete();
        }

        if (IsDisposed || m_WaypointMode == AiWaypointMode.Incremental || m_PatrolPath.Length < 2)
        {
            if (!IsDisposed) SetThought(AiThought.Idle);
            m_PatrolPath = null;
            return false;
        }

        if (m_WaypointMode == AiWaypointMode.PingPing)
        {
            m_PatrolStep = -m_PatrolStep;
            m_PatrolIndex += m_PatrolStep;
        }
        else
        {
            m_PatrolIndex = 0;
        }

        return true;
    }

    /// <summary>
    /// Puppets, zombies and araknits are counted in the save's kills.
    /// </summary>
    private void Die()
    {
        SetAnimationTrigger(AiAnimations.DEATH);

        StatsDataVO l_Stats = GameManager.Instance.GameData.CurrentSaveFile.Stats;

        switch (EnemyType)
        {
            case EnemyType.PUPPET: l_Stats.PuppetKills++; break;
            case EnemyType.ZOMBIE: l_Stats.ZombieKills++; break;
            case EnemyType.ARAKNIT: l_Stats.AraknitKills++; break;
        }

        AgentEvents.SendOnDeath();

        Dispose();
    }

    protected override void DisposeSelf()
    {
        m_PatrolPath = null;

        base.DisposeSelf();
    }
}
