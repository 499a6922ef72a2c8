/*
 * Offers a note and shows a couple until the key for m_UnlockRoom (Room_62_Finale by default) is
 * in the save. When PlayIn finds that key, it hides the couple and completes the room before
 * base.PlayIn runs.
 */
using System;
using UnityEngine;

public class Room_27 : Room
{
    [Header("[Room Specific]")]
    [SerializeField]
    private Interactable_Note m_Note;
    [SerializeField]
    private NoteDataID m_NoteData = NoteDataID.DAVY_WEST_ROUNDUP;
    [SerializeField]
    private RoomNames m_UnlockRoom = RoomNames.Room_62_Finale;

    [Header("GameObjects")]
    [SerializeField]
    private GameObject m_Couple;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);

        // The handler stays subscribed until DisposeSelf, so the note can be shown on every
        // interaction.
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        // The key is looked up by the ID of the unlock room, which is the same lookup used for
        // keys elsewhere.
        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(GetKeyRoomID(m_UnlockRoom)))
        {
            m_Couple.SetActive(false);

            CompleteRoom();
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_Couple.SetActive(false);

        base.OnComplete();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }

    protected override void DisposeSelf()
    {
        if(m_Note)
        {
            m_Note.OnInteracted -= HandleNoteOnInteracted;
        }

        base.DisposeSelf();
    }
}
