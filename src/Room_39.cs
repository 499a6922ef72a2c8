/*
 * Runs an ambush room. Crossing a trigger wakes the enemy with its vision off and freezes player
 * input. A hit from the steel trap removes the nav mesh obstacle, returns control and starts the
 * room. A room that is already started, or a completed one, has the obstacle, trap, enemy and
 * trigger removed.
 */
using System;
using UnityEngine;

public class Room_39 : Room
{
    [Header("Room Specific")]
    [SerializeField] private GenericEventTrigger m_TrapEventTrigger;
    [SerializeField] private AbstractEnemy m_Enemy;
    [SerializeField] private Trap_Steel m_Trap;
    [SerializeField] private GameObject m_NavMeshObstacle;

    // INHERITED METHODS

    protected override void PlayIn()
    {
        // A started room replays without the ambush; everything tied to it is disposed.
        if (m_DataVO.IsStarted == true)
        {
            m_NavMeshObstacle.SetActive(false);
            m_Trap.Dispose();
            m_Enemy.Dispose();
            m_TrapEventTrigger.Dispose();
        }
        else
        {
            m_TrapEventTrigger.OnTriggered += HandleTrapEventOnTriggered;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_NavMeshObstacle.SetActive(false);
        m_Trap.Dispose();
        m_Enemy.Dispose();
        m_TrapEventTrigger.Dispose();

        base.OnComplete();
    }

    // EVENT TRIGGERS

    private void HandleTrapEventOnTriggered(object sender, EventArgs e)
    {
        m_TrapEventTrigger.OnTriggered -= HandleTrapEventOnTriggered;

        // The enemy is set moving with vision off, so it advances without spotting the player.
        m_Enemy.SetVision(false);
        m_Enemy.SetAgentEnabled(true);

        GameManager.Instance.Player.CancelPath();
        // Input stays off from the trigger until the trap hit handler turns it back on.
        GameManager.Instance.Player.SetActiveClickToMove(false);

        // The trap is only listened to after the trigger, so an earlier hit cannot start the room.
        m_Trap.OnHit += HandleTrapOnHit;
    }

    private void HandleTrapOnHit(object sender, EventArgs e)
    {
        m_Trap.OnHit -= HandleTrapOnHit;

        m_NavMeshObstacle.SetActive(false);

        GameManager.Instance.Player.SetActiveClickToMove(true);

        // The only path in this class that calls StartRoom.
        StartRoom();
    }

    // ROOM CLEANUP

    protected override void DisposeSelf()
    {
        if (m_TrapEventTrigger) m_TrapEventTrigger.OnTriggered -= HandleTrapEventOnTriggered;
        if (m_Trap) m_Trap.OnHit -= HandleTrapOnHit;

        base.DisposeSelf();
    }
}
