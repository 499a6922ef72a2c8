/*
 * Runs a room with a key and a scripted character walk. CheckObjects resolves the key's target
 * room to an ID and binds the key to that room. If the save's key list already holds that ID, the
 * key is disposed; otherwise picking it up unlocks the room and completes this one. On a first
 * visit the trigger shows the character, moves it linearly to an end point over 4 s, sets its idle
 * animation, and starts the room.
 */
using DG.Tweening;
using UnityEngine;

public class Room_09 : Room
{
    [Header("Room Specific")]
    [Header("[Room Specific]"), SerializeField]
    private Interactable_Key m_Key = null;
    [SerializeField]
    private RoomNames m_KeyRoomUnlock;
    [Header("Grieves"), SerializeField]
    private GenericEventTrigger m_GrievesEventTrigger = null;
    [SerializeField]
    private Animator m_Grieves = null;
    [SerializeField]
    private Transform m_GrievesStartLocation = null;
    [SerializeField]
    private Transform m_GrievesEndLocation = null;

    /// <summary>
    /// Holds the ID checked against the save file's collected keys.
    /// </summary>
    private int m_KeyRoomID = 0;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_KeyRoomID = GetKeyRoomID(m_KeyRoomUnlock);
        m_Key.SetRoom(m_KeyRoomUnlock);

        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(m_KeyRoomID))
        {
            // Removed before disposing, in case an earlier CheckObjects call had subscribed.
            m_Key.OnInteracted -= HandleKeyOnInteracted;
            m_Key.Dispose();
        }
        else
        {
            m_Key.OnInteracted += HandleKeyOnInteracted;
        }
    }

    protected override void PlayIn()
    {
        // Set Initial Grieves Location
        m_Grieves.gameObject.SetActive(false);
        // Reset to the start point on every entry while hidden, so it never appears anywhere else.
        m_Grieves.transform.position = m_GrievesStartLocation.position;
        m_Grieves.transform.eulerAngles = m_GrievesStartLocation.eulerAngles;

        if (!m_DataVO.IsStarted)
        {
            m_GrievesEventTrigger.OnTriggered += HandleGrievesEventTriggerOnTriggered;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Disposes the trigger and hides the character, so a completed room shows no walk.
        m_GrievesEventTrigger.Dispose();

        // Deactivate Grieves
        m_Grieves.gameObject.SetActive(false);

        base.OnComplete();
    }

    private void HandleGrievesEventTriggerOnTriggered(object sender, System.EventArgs e)
    {
        m_GrievesEventTrigger.OnTriggered -= HandleGrievesEventTriggerOnTriggered;

        m_Grieves.gameObject.SetActive(true);
        // The Idle trigger is set only once the 4 s linear move finishes.
        m_Grieves.transform.DOMove(m_GrievesEndLocation.position, 4f).SetEase(Ease.Linear).OnComplete(delegate
        {
            m_Grieves.SetTrigger("Idle");
        });

        // The room starts when the walk begins, not when it ends.
        StartRoom();
    }

    private void HandleKeyOnInteracted(object sender, System.EventArgs e)
    {
        m_Key.OnInteracted -= HandleKeyOnInteracted;

        // Unlock Room
        UnlockRoom(m_KeyRoomUnlock);

        // The room completes right after its target room is unlocked.
        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        if (m_Key)
            m_Key.OnInteracted -= HandleKeyOnInteracted;

        if (m_GrievesEventTrigger)
            m_GrievesEventTrigger.OnTriggered -= HandleGrievesEventTriggerOnTriggered;

        base.DisposeSelf();
    }
}
