/*
 * Runs a room with a key, a door the key raises, and a shelf that hides a secret door.
 * CheckObjects reads the save: if the key for m_KeyRoomUnlock is already held, the key's handler
 * is removed and the key is disposed, and it records whether one particular note has been read.
 * Taking the key marks the banker wanted-board objective as a success, unlocks the key's room and
 * starts this room. In a started room the shelf is usable only if that note was read; sliding it
 * opens the secret door and completes the room.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_26 : Room
{
    [Header("[Room Specific]")]
    [SerializeField]
    private Interactable_Key m_Key;
    [SerializeField]
    private RoomNames m_KeyRoomUnlock = RoomNames.Room_29_MineEntry;
    [SerializeField]
    private Transform m_KeyDoor;
    [SerializeField]
    private Interactable m_Shelf;
    [SerializeField]
    private Transform m_ShelfEndLocation;
    [SerializeField]
    private Interactable_Door m_SecretDoor;
    [SerializeField]
    private GameObject m_FakeDoor;

    /// <summary>
    /// Cached in CheckObjects from m_KeyRoomUnlock and compared against the save file's held keys.
    /// </summary>
    private int m_KeyRoomID;
    private bool m_HasNote;

    public override void Init(object _data)
    {
        base.Init(_data);

        // The handler is subscribed in Init; CheckObjects removes it again when the key is already
        // held.
        m_Key.OnInteracted += HandleKeyOnInteracted;
    }

    protected override void CheckObjects()
    {
        base.CheckObjects();

        CheckLockedDoor(RoomNames.Room_27_LanternCouple);

        m_KeyRoomID = GetKeyRoomID(m_KeyRoomUnlock);
        m_Key.SetRoom(m_KeyRoomUnlock);

        // The key is already owned, so it is disposed and cannot be taken twice; PlayIn guards
        // m_Key with Unity's bool check before using it.
        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(m_KeyRoomID))
        {
            m_Key.OnInteracted -= HandleKeyOnInteracted;
            m_Key.Dispose();
        }

        // The flag is reset on every check so that a true value from an earlier call cannot
        // linger.
        m_HasNote = false;
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.Notes.Count; i++)
        {
            var _vo = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.Notes[i];

            if (_vo.ID == (int)NoteDataID.COWBOY_WEST_DEAR_DAVY_AND_BETTY && _vo.IsRead)
            {
                m_HasNote = true;
                break;
            }
        }
    }

    protected override void PlayIn()
    {
        if (m_DataVO.IsStarted)
        {
            OpenKeyDoor();

            if(m_Key)
            {
                m_Key.gameObject.SetActive(true);
            }

            if (m_HasNote)
            {
                m_Shelf.OnInteracted += HandleShelfOnInteracted;
                m_Shelf.SetActive(true);
            }
            else
            {
                m_Shelf.SetActive(false);
            }
        }
        else
        {
            if (m_Key)
            {
                m_Key.gameObject.SetActive(false);
            }

            m_Shelf.SetActive(false);
        }

        // The fake door takes the secret door's position and rotation and stands in for it;
        // OpenSecretDoor swaps them back.
        m_FakeDoor.transform.position = m_SecretDoor.transform.position;
        m_FakeDoor.transform.eulerAngles = m_SecretDoor.transform.eulerAngles;

        m_FakeDoor.SetActive(true);
        m_SecretDoor.gameObject.SetActive(false);

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Completion opens both doors directly, without waiting for the shelf tween.
        OpenKeyDoor();
        OpenSecretDoor();

        base.OnComplete();
    }

    private void HandleKeyOnInteracted(object sender, EventArgs e)
    {
        m_Key.OnInteracted -= HandleKeyOnInteracted;

        int _bountyID = (int)WantedBoardDataID.BANKER_HAPPY_MINE;

        WantedBoardDataVO _vo = null;

        // This looks for an existing entry for the bounty. If none exists, one is created with its
        // objective already started and is added to the save, so the success flag below is set in
        // either case.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Count; i++)
        {
            if (GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i].ID == _bountyID)
            {
                _vo = GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i];
                break;
            }
        }

        if (_vo == null)
        {
            var _objective = new ObjectiveDataVO(_bountyID);

            _vo = new WantedBoardDataVO(_bountyID, _objective);

            _vo.BodyText = WantedBoardConstants.BANKER_HAPPY_MINE;

            _vo.NameText = CharacterNameConstants.BANKER;
            _vo.Objective.IsStarted = true;

            GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Add(_vo);
        }

        _vo.Objective.IsSuccess = true;

        UnlockRoom(m_KeyRoomUnlock);
        StartRoom();
    }

    private void HandleShelfOnInteracted(object sender, EventArgs e)
    {
        m_Shelf.OnInteracted -= HandleShelfOnInteracted;

        m_Shelf.SetActive(false);

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_ShelfSliding", AudioObjectType.SOUND_EFFECT);

        // OpenSecretDoor runs when the 1 s slide ends, but CompleteRoom is called at once without
        // waiting for it.
        m_Shelf.transform.DOMove(m_ShelfEndLocation.position, 1f).SetEase(Ease.InOutQuad).OnComplete(OpenSecretDoor);

        CompleteRoom();
    }

    private void OpenSecretDoor()
    {
        // Snapping the shelf to its end point gives the same end state when this runs from
        // OnComplete without the tween.
        m_Shelf.transform.position = m_ShelfEndLocation.position;

        m_FakeDoor.SetActive(false);
        m_SecretDoor.gameObject.SetActive(true);
        m_SecretDoor.SetLocked(false);
    }

    private void OpenKeyDoor()
    {
        // This is a relative move: each call raises the door another 3 units along its parent's up
        // axis, starting from wherever it currently is.
        m_KeyDoor.localPosition += Vector3.up * 3f;
    }

    protected override void DisposeSelf()
    {
        if (m_Key)
        {
            m_Key.OnInteracted -= HandleKeyOnInteracted;
        }

        if(m_Shelf)
        {
            m_Shelf.OnInteracted -= HandleShelfOnInteracted;
        }

        base.DisposeSelf();
    }
}
