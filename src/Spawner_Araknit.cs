using System;

/// <summary>
/// Sends out one araknit at a time on AbstractSpawner's timer, from the room's SetPatrolPoints
/// on. Each araknit walks one of the room's patrol paths at random; when it dies the timer starts
/// over for the next.
/// </summary>
public class Spawner_Araknit : AbstractSpawner
{
    private PatrolPoints[] m_PatrolPoints;
    private AbstractEnemy m_Araknit;

    public void SetPatrolPoints(PatrolPoints[] patrolPoints)
    {
        m_PatrolPoints = patrolPoints;

        StartOver();
    }

    /// <summary>
    /// The araknit is a child of the spawner, so it leaves the stage with its room.
    /// </summary>
    public override void OnSpawn()
    {
        m_Araknit = GetAgent("Prefabs/Enemies/Enemy_Araknit") as AbstractEnemy;
        m_Araknit.transform.SetParent(transform);
        m_Araknit.transform.position = transform.position;
        m_Araknit.AgentEvents.OnDeath += HandleAraknitOnDeath;
        m_Araknit.SetPatrolPath(m_PatrolPoints[UnityEngine.Random.Range(0, m_PatrolPoints.Length)].Points);
    }

    private void HandleAraknitOnDeath(object sender, EventArgs e)
    {
        m_Araknit.AgentEvents.OnDeath -= HandleAraknitOnDeath;
        m_Araknit = null;

        StartOver();
    }

    protected override void DisposeSelf()
    {
        if (m_Araknit != null && m_Araknit.AgentEvents != null)
        {
            m_Araknit.AgentEvents.OnDeath -= HandleAraknitOnDeath;
        }

        m_Araknit = null;
        m_PatrolPoints = null;

        base.DisposeSelf();
    }
}
