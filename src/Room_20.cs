/*
 * Runs a room with a patrolling enemy and a trigger that calls InitializeFaceless on the
 * RoomManager. PlayIn starts the room when the save-file stats hold the mine-entry room's key ID,
 * and arms the trigger only for a started room. Firing the trigger completes the room, and
 * OnComplete disposes the trigger.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.AI;

public class Room_20 : Room
{
    [Header("Room Specific")]
    [SerializeField] private GenericEventTrigger m_FacelessEventTrigger;

    [Header("Enemies")]
    [SerializeField] private AbstractEnemy m_EnemyGrieves;
    [SerializeField] private PatrolPoints m_EnemyGrievesPath;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Enemy
        m_EnemyGrieves.SetPatrolPath(m_EnemyGrievesPath.Points);
        m_EnemyGrieves.SetStartingThought(AiThought.UseWaypoints);
    }

    protected override void PlayIn()
    {
        // Stats
        var _mineEntryRoomID = GetKeyRoomID(RoomNames.Room_29_MineEntry);
        // The stats check runs before IsStarted is read, so its StartRoom call happens first.
        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(_mineEntryRoomID))
        {
            StartRoom();
        }

        if (m_DataVO.IsStarted)
        {
            m_FacelessEventTrigger.OnTriggered += HandleFacelessEventOnTriggered;
        }
        else
        {
            // An unstarted room has no use for the trigger, so it is disposed instead of left
            // idle.
            m_FacelessEventTrigger.Dispose();
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_FacelessEventTrigger.Dispose();

        base.OnComplete();
    }

    //
    //  EVENT HANDLERS
    //

    private void HandleFacelessEventOnTriggered(object sender, System.EventArgs e)
    {
        // Removing the handler first makes InitializeFaceless run once per subscription.
        m_FacelessEventTrigger.OnTriggered -= HandleFacelessEventOnTriggered;

        GameManager.Instance.RoomManager.InitializeFaceless();

        CompleteRoom();
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        if (m_FacelessEventTrigger)
            m_FacelessEventTrigger.OnTriggered -= HandleFacelessEventOnTriggered;

        base.DisposeSelf();
    }
}
