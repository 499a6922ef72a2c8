/*
 * Sets the note's data after the base checks and shows the note on every interaction; the handler
 * stays until DisposeSelf, and PlayIn and OnComplete only defer to the base class.
 */
using System;
using UnityEngine;

public class Room_28 : Room
{
    [Header("[Room Specific]")]
    [SerializeField]
    private Interactable_Note m_Note;
    /// <summary>
    /// This field is serialized, so the scene can replace the default note.
    /// </summary>
    [SerializeField]
    private NoteDataID m_NoteData = NoteDataID.BANKER_MORE_OF_US;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);

        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        base.PlayIn();
    }

    protected override void OnComplete()
    {
        base.OnComplete();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }
    
    protected override void DisposeSelf()
    {
        if (m_Note)
        {
            m_Note.OnInteracted -= HandleNoteOnInteracted;
        }

        base.DisposeSelf();
    }
}
