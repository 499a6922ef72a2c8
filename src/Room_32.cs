/*
 * Runs a door-order puzzle. The room's passcode is loaded once from the saved passcodes into the
 * room data along with an attempt array of -1 slots. Each room door with a DuplicateID other than
 * -1 writes that ID into the first empty slot when used. On each CheckObjects the attempt is
 * compared with the code: a wrong entry clears every slot and plays the fail sound, and a full
 * match marks the room complete with the success sound. Completion swaps puzzle doors for solved
 * doors and flips two object lists.
 */
using System;
using UnityEngine;

public class Room_32 : Room
{
    [Header("Door Swapper"),Header("[Room Specific]")]
    [SerializeField]
    private DoorSwapper[] m_DoorSwappers;
    [SerializeField]
    private GameObject[] m_SolvedActives;
    [SerializeField]
    private GameObject[] m_SolvedDisables;

    [Header("Notes")]
    [SerializeField]
    private Interactable_Note m_Note;
    [SerializeField]
    private NoteDataID m_NoteData = NoteDataID.MINER_MURRAY_SPECIAL_DOORS;
    
    [Serializable]
    private class DoorSwapper
    {
        public Interactable_Door PuzzleDoor;
        public Interactable_Door SolvedDoor;
        /// <summary>
        /// When this is false, OnComplete destroys the solved door's Interactable, leaving the door
        /// visible but not usable.
        /// </summary>
        public bool isActiveAfterSolved;
    }

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Load the code only once (a save brings an unset code back empty); the attempt array
        // starts as all -1, meaning no door entered yet.
        if (m_DataVO.PassCode == null || m_DataVO.PassCode.Length == 0)
        {
            // Load the passcode for this room from the saved passcodes

            for(int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes.Count; i++)
            {
                // The loop has no break, so if several entries share this room's ID the last one
                // wins.
                if(GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes[i].RoomID == m_DataVO.ID)
                {
                    m_DataVO.PassCode = GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes[i].Code;
                    // The attempt array is sized to match the code, one slot per digit.
                    m_DataVO.PassCodeAttempt = new int[m_DataVO.PassCode.Length];

                    for (int j = 0; j < m_DataVO.PassCodeAttempt.Length; j++)
                    {
                        m_DataVO.PassCodeAttempt[j] = -1;
                    }
                }
            }
            
        }

        // ?.Length > 0 is false for a null code. Examples with code [2,5,1]: an attempt of
        // [2,5,-1] is incomplete and silent; [2,4,-1] fails at slot 1, is cleared to all -1 and
        // plays the fail sound; [2,5,1] succeeds.
        if (m_DataVO.PassCode?.Length > 0 && m_DataVO.IsComplete == false) m_DataVO.IsComplete = CheckPassCode();

        m_Note.SetNoteData(m_NoteData);

        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        // PlayIn always lays out the unsolved state, and OnComplete overwrites it with the solved
        // one.
        for (int i = 0; i < m_DoorSwappers.Length; i++)
        {
            var _swapper = m_DoorSwappers[i];

            _swapper.PuzzleDoor.gameObject.SetActive(true);
            _swapper.SolvedDoor.gameObject.SetActive(false);
        }

        for(int i = 0; i < m_SolvedActives.Length; i++)
        {
            m_SolvedActives[i].SetActive(false);
        }

        for (int i = 0; i < m_SolvedDisables.Length; i++)
        {
            m_SolvedDisables[i].SetActive(true);
        }

        for (int i = 0; i < Doors.Length; i++)
        {
            // Every handler removes itself on first use, so each door records at most one entry
            // per PlayIn.
            Doors[i].Door.OnInteracted += HandleRoomDoorOnInteracted;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        for (int i = 0; i < m_DoorSwappers.Length; i++)
        {
            var _swapper = m_DoorSwappers[i];

            _swapper.PuzzleDoor.gameObject.SetActive(false);
            _swapper.SolvedDoor.gameObject.SetActive(true);

            if(!_swapper.isActiveAfterSolved)
            {
                // Removing the Interactable component is what makes a solved door inert.
                var _interactable = _swapper.SolvedDoor.GetComponent<Interactable>();

                if (_interactable) GameObject.Destroy(_interactable);
            }
        }

        for (int i = 0; i < m_SolvedActives.Length; i++)
        {
            m_SolvedActives[i].SetActive(true);
        }

        for (int i = 0; i < m_SolvedDisables.Length; i++)
        {
            m_SolvedDisables[i].SetActive(false);
        }

        base.OnComplete();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }

    private bool CheckPassCode()
    {
        bool _isComplete = true;

        for (int i = 0; i < m_DataVO.PassCode.Length; i++)
        {
            var _code = m_DataVO.PassCodeAttempt[i];

            if (_code != -1)
            {
                if (_code != m_DataVO.PassCode[i]) // If the attempt doesn't match the code, clear it all out
                {
                    for (int j = 0; j < m_DataVO.PassCodeAttempt.Length; j++)
                    {
                        m_DataVO.PassCodeAttempt[j] = -1;
                    }

                    _isComplete = false;

                    PlayFailSound();

                    break;
                }
            }
            else
            {
                _isComplete = false;
            }
        }

        if (_isComplete) PlaySuccessSound();

        return _isComplete;
    }

    private void PlayFailSound()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Puzzle_Fail", AudioObjectType.SOUND_EFFECT);
    }

    private void PlaySuccessSound()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Puzzle_Succeed", AudioObjectType.SOUND_EFFECT);
    }

    private void HandleRoomDoorOnInteracted(object sender, EventArgs e)
    {
        var _door = sender as Interactable_Door;
        _door.OnInteracted -= HandleRoomDoorOnInteracted;

        // With no code loaded nothing is recorded, but the door's handler has already been
        // removed.
        if (m_DataVO.PassCodeAttempt == null || m_DataVO.PassCodeAttempt.Length == 0) return;

        for(int i = 0; i < Doors.Length; i++)
        {
            var _roomDoor = Doors[i];

            // Only the door that raised the event, and only if it has a DuplicateID, writes to the
            // attempt; once every slot is filled, further entries are ignored.
            if (_roomDoor.Door == _door && _roomDoor.DuplicateID != -1)// Should be a duplicate so we can set our passcode attempts
            {
                for(int j = 0; j < m_DataVO.PassCodeAttempt.Length; j++)
                {
                    if (m_DataVO.PassCodeAttempt[j] == -1)
                    {
                        m_DataVO.PassCodeAttempt[j] = _roomDoor.DuplicateID;
                        break;
                    }
                }
            }
        }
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
