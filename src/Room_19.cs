/*
 * Runs a room where hitting a bell raises a wall by 4 units and completes the room, with a
 * patrolling enemy set up in CheckObjects. OnComplete raises the wall by the same 4 units at once.
 */
using DG.Tweening;
using UnityEngine;

public class Room_19 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private Target_Bell m_CorkShotBell;
    [SerializeField] private Transform m_WallTransform;

    [Header("Enemies")]
    [SerializeField] private AbstractEnemy m_Enemy;
    [SerializeField] private PatrolPoints m_EnemyPath;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Enemy
        m_Enemy.SetPatrolPath(m_EnemyPath.Points);
        m_Enemy.SetStartingThought(AiThought.UseWaypoints);
    }

    protected override void PlayIn()
    {
        m_CorkShotBell.OnHit += HandleCorkShotBellOnHit;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_CorkShotBell.OnHit += HandleCorkShotBellOnHit;

        // This instant move matches the tween below: a wall at y = 1 ends at y = 5 either way.
        var _pos = m_WallTransform.position;
        _pos.y += 4;
        m_WallTransform.position = _pos;

        base.OnComplete();
    }

    private void HandleCorkShotBellOnHit(object sender, System.EventArgs e)
    {
        m_CorkShotBell.OnHit -= HandleCorkShotBellOnHit;

        // The completion guard stops the wall from being raised twice.
        if (!m_DataVO.IsComplete)
        {
            var _pos = m_WallTransform.position;
            _pos.y += 4;
            // The wall moves to its target over 3 seconds; CompleteRoom runs at once without
            // waiting for the tween.
            m_WallTransform.DOMove(_pos, 3);

            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp", AudioObjectType.SOUND_EFFECT);

            CompleteRoom();
        }
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        if (m_CorkShotBell)
            m_CorkShotBell.OnHit -= HandleCorkShotBellOnHit;

        base.DisposeSelf();
    }
}
