/*
 * Sets up two enemies, each given the points of its own PatrolPoints path and started in the
 * UseWaypoints thought, so both patrol from the moment the room is checked.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.AI;

public class Room_21 : Room
{
    [Header("Enemies")]
    [Header("[Room Specific]")]
    [SerializeField] private AbstractEnemy m_EnemyGrieves;
    [SerializeField] private PatrolPoints m_EnemyGrievesPath;
    [SerializeField] private AbstractEnemy m_EnemyPuppet;
    [SerializeField] private PatrolPoints m_EnemyPuppetPath;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Enemies
        m_EnemyGrieves.SetPatrolPath(m_EnemyGrievesPath.Points);
        m_EnemyGrieves.SetStartingThought(AiThought.UseWaypoints);

        m_EnemyPuppet.SetPatrolPath(m_EnemyPuppetPath.Points);
        m_EnemyPuppet.SetStartingThought(AiThought.UseWaypoints);
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }
}
