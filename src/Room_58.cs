/*
 * Hands each Araknit spawner in this room one shared array of patrol points when CheckObjects
 * runs. DisposeSelf adds nothing to the base cleanup.
 */
using UnityEngine;

public class Room_58 : Room
{
    [SerializeField] private Spawner_Araknit[]  m_SpawnerAraknits = default;
    [SerializeField] private PatrolPoints[]     m_PatrolPoints    = default;

    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();

        for (int i = 0; i < m_SpawnerAraknits.Length; i++)
        {
            m_SpawnerAraknits[i].SetPatrolPoints(m_PatrolPoints);
        }
    }

    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }

    #endregion
}
