/*
 * Loads the note data named by m_NoteData into the room's note and shows the note whenever it is
 * interacted with. DisposeSelf unhooks that handler when the note still exists.
 */
using DG.Tweening;
using UnityEngine;

public class Room_23 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private Interactable_Note m_Note;
    [SerializeField] private NoteDataID m_NoteData = NoteDataID.COWBOY_WEST_DEAR_DAVY_AND_BETTY;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    private void HandleNoteOnInteracted(object sender, System.EventArgs e)
    {
        m_Note.ShowNote();
    }

    protected override void DisposeSelf()
    {
        if (m_Note)
            m_Note.OnInteracted -= HandleNoteOnInteracted;

        base.DisposeSelf();
    }
}
