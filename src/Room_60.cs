/*
 * Gives the room's note its data and shows the note whenever the player interacts with it.
 * CheckLockedDoor handles the door to m_DoorToUnlock, and DisposeSelf unhooks the note handler if
 * the note still exists.
 */
using System;
using UnityEngine;

public class Room_60 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private RoomNames m_DoorToUnlock = RoomNames.Room_61_Backstage;

    [SerializeField] private Interactable_Note m_Note     = default;
    [SerializeField] private NoteDataID        m_NoteData = NoteDataID.MISS_UNDERTAKER_SKELETON_KEY;
    
    protected override void CheckObjects()
    {
        base.CheckObjects();
        
        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;

        CheckLockedDoor(m_DoorToUnlock);
    }

    protected override void DisposeSelf()
    {
        if (m_Note)
        {
            m_Note.OnInteracted -= HandleNoteOnInteracted;
        }

        base.DisposeSelf();
    }
    
    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }
}
