/*
 * Gates m_BlockedRoom behind a bell. The first hit removes the bell handler and starts the door's
 * blockage move. When the door reports it is done, the blocked room is unlocked and this room
 * completes. OnComplete puts the door and the bell straight into their finished state through
 * AutoComplete.
 */
using System;
using UnityEngine;

public class Room_29 : Room
{
    [Header("Room Specific")]
    [SerializeField]
    private RoomNames m_BlockedRoom = RoomNames.Room_30_DarkVerticalHall_c;
    [SerializeField]
    private Target_Bell m_BlockedDoorBell;
    [SerializeField]
    private PropBlockedDoor m_BlockedDoor;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        CheckLockedDoor(m_BlockedRoom);
    }

    protected override void PlayIn()
    {
        // The bell is armed on every PlayIn, and the handler removes itself on the first hit.
        m_BlockedDoorBell.OnHit += HandleBlockedDoorBellOnHit;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_BlockedDoor.AutoComplete();
        m_BlockedDoorBell.AutoComplete();

        base.OnComplete();
    }

    private void HandleBlockedDoorBellOnHit(object sender, EventArgs e)
    {
        m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;

        // Subscribing before MoveBlockage means a completion raised during that call is still
        // caught.
        m_BlockedDoor.OnComplete += HandleBlockedDoorOnComplete;
        m_BlockedDoor.MoveBlockage();
    }

    private void HandleBlockedDoorOnComplete(object sender, EventArgs e)
    {
        m_BlockedDoor.OnComplete -= HandleBlockedDoorOnComplete;

        UnlockRoom(m_BlockedRoom);
        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        if (m_BlockedDoorBell)
        {
            m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;
        }

        if (m_BlockedDoor)
        {
            m_BlockedDoor.OnComplete -= HandleBlockedDoorOnComplete;
        }
 
        base.DisposeSelf();
    }
}
