/*
 * Sets up the room's note so that each interaction shows it, checks the locked door to
 * m_DoorToUnlock, and starts the room manager's ambience. DisposeSelf unhooks the note if it still
 * exists.
 */
using System;
using UnityEngine;

public class Room_61 : Room
{
    // Note
    [Header("Note")]
    [SerializeField] private Interactable_Note m_Note = default;
    [SerializeField] private NoteDataID        m_NoteData = NoteDataID.BANKER_FACES;

    [Header("[Room Specific]")]
    [SerializeField] private RoomNames          m_DoorToUnlock = RoomNames.Room_62_Finale;

    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();
        
        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;

        CheckLockedDoor(m_DoorToUnlock);

        // Ambience starts as part of CheckObjects rather than in a PlayIn of this room.
        GameManager.Instance.RoomManager.PlayAmbience();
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

    #endregion
}
