/*
 * Gives the room's one enemy the points of its PatrolPoints path and starts it in the UseWaypoints
 * thought, so it patrols from the start.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.AI;

public class Room_18 : Room
{
    [Header("Enemies")]
    [Header("[Room Specific]")]
    [SerializeField] private AbstractEnemy m_Enemy;
    [SerializeField] private PatrolPoints m_EnemyPath;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Enemy
        m_Enemy.SetPatrolPath(m_EnemyPath.Points);
        m_Enemy.SetStartingThought(AiThought.UseWaypoints);
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }
}
