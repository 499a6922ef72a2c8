/*
 * Sets up a note whose handler shows it, and a TV trigger that turns on a jump-scare TV and
 * completes the room. The note is wired in CheckObjects and the trigger in PlayIn, and DisposeSelf
 * unhooks both.
 */
using DG.Tweening;
using UnityEngine;

public class Room_13 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private JumpScareTV m_JumpScareTV;
    [SerializeField] private GenericEventTrigger m_TVEventTrigger;

    [Header("Notes")]
    [SerializeField] private Interactable_Note m_Note;
    [SerializeField] private NoteDataID m_NoteData = NoteDataID.MISS_UNDERTAKER_HOWDY;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        m_TVEventTrigger.OnTriggered += HandleTVEventOnTriggered;

        base.PlayIn();
    }

    private void HandleNoteOnInteracted(object sender, System.EventArgs e)
    {
        m_Note.ShowNote();
    }

    private void HandleTVEventOnTriggered(object sender, System.EventArgs e)
    {
        // The handler removes itself first, so the TV turns on and the room completes once per
        // subscription.
        m_TVEventTrigger.OnTriggered -= HandleTVEventOnTriggered;

        m_JumpScareTV.TurnOn();

        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        if (m_Note)
            m_Note.OnInteracted -= HandleNoteOnInteracted;

        if (m_TVEventTrigger)
            m_TVEventTrigger.OnTriggered -= HandleTVEventOnTriggered;

        base.DisposeSelf();
    }
}
