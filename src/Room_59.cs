/*
 * Sets up a room with a skeleton key and a note. Picking up the key unlocks the locked door's room
 * and the key's room, and marks the first as complete in the save file, adding a record if the
 * save has none. It then starts the room. A key whose room ID is already among the saved Keys is
 * disposed, and PlayIn hides the key once the room has started.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_59 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private RoomNames m_RoomToUnlock   = RoomNames.Room_27_LanternCouple;
    [SerializeField] private RoomNames m_KeyRoomUnlock   = RoomNames.Room_62_Finale;
    
    [SerializeField] private Interactable_Key m_SkeletonKey    = default;
    
    [SerializeField] private RoomNames[]      m_CorkShotRooms  = default;
    [SerializeField] private Interactable_Lever_CorkShot m_Lever= default;
    
    [Header("Notes")]
    [SerializeField] private Interactable_Note m_Note     = default;
    [SerializeField] private NoteDataID        m_NoteData = NoteDataID.LOOKOUT_TROUBLE;
    private int m_KeyRoomID;
    
    protected override void CheckObjects()
    {
        base.CheckObjects();

        if (m_Lever.IsActive) m_Lever.AttachRooms(m_CorkShotRooms);
        
        CheckLockedDoor(m_RoomToUnlock);
        
        m_KeyRoomID = GetKeyRoomID(m_KeyRoomUnlock);
        
        m_SkeletonKey.SetRoom(m_KeyRoomUnlock);

        // Keys is searched for the ID that GetKeyRoomID gave for the key's room. A match removes
        // the key from the room instead of arming it.
        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(m_KeyRoomID))
        {
            m_SkeletonKey.OnInteracted -= HandleKeyOnInteracted;
            m_SkeletonKey.Dispose();
        }
        else
        {
            m_SkeletonKey.OnInteracted += HandleKeyOnInteracted;
        }
        
        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        m_SkeletonKey.gameObject.SetActive(!m_DataVO.IsStarted);
        base.PlayIn();
    }

    protected override void DisposeSelf()
    {
        if (m_SkeletonKey)
        {
            m_SkeletonKey.OnInteracted -= HandleKeyOnInteracted;
        }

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

    private void HandleKeyOnInteracted(object sender, EventArgs e)
    {
        m_SkeletonKey.OnInteracted -= HandleKeyOnInteracted;
        UnlockRoom(m_RoomToUnlock);
        UnlockRoom(m_KeyRoomUnlock);

        bool isFound = false;
        // The record is matched by the ID that GetKeyRoomID returns for m_RoomToUnlock. The loop
        // stops at the first match, so any later duplicate is left unchanged.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            RoomDataVO roomDataVO = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (roomDataVO.ID == GetKeyRoomID(m_RoomToUnlock))
            {
                roomDataVO.IsComplete = true;
                isFound = true;
                break;
            }
        }

        // With no matching record, a new one is added, named by the enum value's text, so the room
        // counts as complete either way.
        if (!isFound)
        {
            RoomDataVO roomDataVO = new RoomDataVO(false)
            {
                ID         = GetKeyRoomID(m_RoomToUnlock),
                Name       = m_RoomToUnlock.ToString(),
                IsComplete = true
            };
            GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(roomDataVO);
        }
        
        StartRoom();
    }
}
