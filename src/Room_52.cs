/*
 * Puts every puppet enemy on its own waypoint patrol when the room is checked.
 */
using UnityEngine;

public class Room_52 : Room {

    [SerializeField, Header("Enemies")]
    private AbstractEnemy[] m_EnemyPuppet = null;

    [SerializeField]
    private PatrolPoints[] m_EnemyPuppetPath = null;

    protected override void CheckObjects() {
        base.CheckObjects();

        // Enemies and paths are paired by index, so m_EnemyPuppetPath needs at least as many
        // entries as m_EnemyPuppet.
        for (int i = 0; i < m_EnemyPuppet.Length; i++) {

            m_EnemyPuppet[i].SetPatrolPath(m_EnemyPuppetPath[i].Points);
            m_EnemyPuppet[i].SetStartingThought(AiThought.UseWaypoints);
        }
    }

    protected override void DisposeSelf() {

        base.DisposeSelf();
    }
}
