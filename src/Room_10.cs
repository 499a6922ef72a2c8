/*
 * Runs a room with a readable note and a head pickup that appears only once the room named by
 * m_MrBodyRoom has started. CheckObjects loads the note's data and wires its handler, and PlayIn
 * then decides whether the head is shown and armed. Picking up the head disposes it and marks the
 * save-file entry for m_MrBodyRoom as started before completing this room. DisposeSelf unhooks
 * both handlers.
 */
using DG.Tweening;
using UnityEngine;

public class Room_10 : Room
{
    [Header("Mr Body")]
    [Header("[Room Specific]")]
    [SerializeField] private Interactable m_MrBodyHead;
    [SerializeField] private RoomNames m_MrBodyRoom = RoomNames.Room_37_PuppetPatrol_c;

    [Header("Note")]
    [SerializeField] private Interactable_Note m_Note;
    [SerializeField] private NoteDataID m_NoteData = NoteDataID.FARMER_MILL_DARK_DAY;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        // The head is only subscribed and shown in this branch, so it cannot be picked up before
        // that other room has started.
        if (CheckRoomStarted(m_MrBodyRoom))
        {
            m_MrBodyHead.OnInteracted += HandleMrBodyHeadOnInteracted;
            m_MrBodyHead.SetActive(true);
        }
        else
        {
            m_MrBodyHead.SetActive(false);
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Completion disposes the head so it stays gone on later visits, whichever branch PlayIn
        // took.
        m_MrBodyHead.Dispose();

        base.OnComplete();
    }

    private void HandleNoteOnInteracted(object sender, System.EventArgs e)
    {
        m_Note.ShowNote();
    }

    private void HandleMrBodyHeadOnInteracted(object sender, System.EventArgs e)
    {
        // Unsubscribing before Dispose keeps a second interaction from repeating the save write
        // and the completion.
        m_MrBodyHead.OnInteracted -= HandleMrBodyHeadOnInteracted;
        m_MrBodyHead.Dispose();
        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_Pickup_Generic_01", AudioObjectType.SOUND_EFFECT);
        var _roomID = GetKeyRoomID(m_MrBodyRoom);

        // The scan stops at the first entry whose ID matches; if none matches, no entry is changed
        // and the room still completes.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var _roomData = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (_roomData.ID == _roomID)
            {
                _roomData.IsStarted = true;
                break;
            }
        }

        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        if (m_Note)
            m_Note.OnInteracted -= HandleNoteOnInteracted;

        if (m_MrBodyHead)
            m_MrBodyHead.OnInteracted -= HandleMrBodyHeadOnInteracted;

        base.DisposeSelf();
    }
}
