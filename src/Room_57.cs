/*
 * During CheckObjects, gives every Araknit spawner in the room the same patrol point array.
 * DisposeSelf only runs the base cleanup.
 */
using UnityEngine;

public class Room_57 : Room
{
    [SerializeField] private Spawner_Araknit[] m_SpawnerAraknits = default;
    [SerializeField] private PatrolPoints[] m_PatrolPoints       = default;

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
