/*
 * A room prefab's runtime behaviour. On Start it regroups its drop-in and slide-in set pieces into
 * shuffled child groups and animates them into place, and MovePieces animates the same groups out
 * before RoomManager swaps rooms. Init binds the room to its RoomDataVO record in the current
 * save, adding the record when it is absent, then activates cork-shot objects, shows the area
 * modal on an area change, and either plays in or calls OnComplete. Key and room-state helpers
 * read and write the save's Stats.Keys and Rooms lists, using room IDs taken from the digits in a
 * RoomNames value. Both stage animations share m_StageSequence, which each one resets before
 * building.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Room : KMonoBehaviour
{
    #region VARIABLES

    [Header("Abstract Room Info")]
    [SerializeField] int m_ID;
    [SerializeField] RoomNames m_RoomName;
    /// <summary>
    /// AreaType.NONE makes CheckArea skip the area-label update entirely.
    /// </summary>
    [SerializeField] AreaType m_Area;

    #region - SET PIECES ---

    [Header("Set Pieces")]
    [SerializeField] Transform m_PropDropInParent;
    [SerializeField] Transform m_PropSlideInParent;
    /// <summary>
    /// PlacePieces reparents this under the last wall group so the effects move with that group.
    /// </summary>
    [SerializeField] Transform m_VFXParent;

    #endregion --- SET PIECES -

    #region -- BANDIT BUCKS ---

    [Header("Bandit Bucks")]
    [SerializeField] Collectable[] m_BanditBucks;

    #endregion --- BANDIT BUCKS -

    #region ---- DOORS ---

    [Header("Doors")]
    [SerializeField] protected RoomDoors[] m_Doors;

    #endregion --- DOORS -

    #region --- TRANSFORM --- 

    [Header("Transforms")]
    [SerializeField] Transform m_DefaultStartLocation;

    #endregion --- TRANSFORM -

    // Main Room Data VO
    protected RoomDataVO m_DataVO;
    public RoomDataVO Data { get { return m_DataVO; } }

    public int ID { get { return m_ID; } }
    public RoomNames RoomName { get { return m_RoomName; } }

    public RoomDoors[] Doors { get { return m_Doors; } }

    public Transform DefaultStartLocation { get { return m_DefaultStartLocation; } }
    /// <summary>
    /// Returns the first slide-in group built by ShuffleSetPieces, so it can only be read after
    /// Start has filled m_Props.
    /// </summary>
    public Transform GetSlideInParent { get { return m_Props[0]; } }

    #region -- Events ---

    public event EventHandler OnPlayInComplete;
    public event EventHandler OnPlayOutComplete;

    #endregion --- Events ---

    #region --- Sequences ---

    /// <summary>
    /// PlacePieces and MovePieces share this sequence; ResetStageSequence kills whichever is
    /// running, so the two never tween the same groups at once.
    /// </summary>
    Sequence m_StageSequence;

    #endregion --- Sequences -


    //Lists of the 2 different set pieces, dropping in and sliding in sets
    List<Transform> m_Walls;
    /// <summary>
    /// Both lists hold the generated group transforms, not the original pieces; m_Walls comes from
    /// the drop-in parent and m_Props from the slide-in parent.
    /// </summary>
    List<Transform> m_Props;

    // Array of corkshot buttons
    Interactable_CorkShot[] m_CorkShots;

    // The lever to enable cork shot
    Interactable_Lever_CorkShot m_CorkShotLever;

    #endregion --- VARIABLES -

    /// <summary>
    /// Regrouping must happen before PlacePieces, which iterates the groups and reads
    /// m_Walls.Count.
    /// </summary>
    public override void Start()
    {
        base.Start();

        // Shuffles the two sets piece lists into 7 smaller parents for shuffle them in between the car carousel
        ShuffleWalls();

        // Starts the stage
        PlacePieces();
    }

    /// <summary>
    /// RoomManager calls this right after instantiation, passing either the save's existing record
    /// or a fresh one.
    /// </summary>
    public virtual void Init(object _data)
    {
        m_DataVO = (RoomDataVO)_data;

        // RoomDataVO's equality decides whether the record counts as already saved; a new record
        // gets this room's ID and enum name before it is added.
        if (!GameManager.Instance.GameData.CurrentSaveFile.Rooms.Contains(m_DataVO))
        {
            m_DataVO.ID = m_ID;
            m_DataVO.Name = RoomName.ToString();

            GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(m_DataVO);
        }
        else
        {
            // An existing record with an empty name gets the enum name filled in; the spotlight is
            // switched on only in this already-saved branch.
            if (m_DataVO.Name == "")
            {
                m_DataVO.Name = RoomName.ToString();
            }            

            // Turns on the Game camera spotlight
            GameManager.Instance.GameCamera.SetActiveSpotlight(true);    
        }

        // Checks main objects in the refactored system
        CheckObjects();

        // Starts the animations but if it the room is completed it will skip animation and call complete
        // Like when a room has a minigame in it
        if (!m_DataVO.IsComplete)
        {
            PlayIn();
        }
        else
        {
            OnComplete();
        }
    }

    protected virtual void CheckObjects()
    {
        CheckArea(m_Area);

        EnableCorkShot();

        EnableCorkShotLever();

       
        // The faceless check is deferred by 0.5 seconds on a fresh DOTween sequence, so it runs
        // only after Init and the rest of RoomManager's synchronous room setup have returned.
        DOTween.Sequence().InsertCallback(0.5f, () =>
        {
            GameManager.Instance.RoomManager.CheckForFaceless();
        });
    }

    public void EnableCorkShot()
    {
        // Cork-shot objects are searched for and activated only when the saved record says so;
        // otherwise m_CorkShots stays unassigned.
        if (m_DataVO.IsActiveCorkShot)
        {
            m_CorkShots = GetComponentsInChildren<Interactable_CorkShot>();
            if(m_CorkShots != null)
            {
                for (int i = 0; i < m_CorkShots.Length; i++)
                {
                    m_CorkShots[i].SetActive(true);
                }
            }
        }
    }

    public void EnableCorkShotLever()
    {
        if(m_DataVO.IsActiveCorkShotLever)
        {
            m_CorkShotLever = GetComponentInChildren<Interactable_Lever_CorkShot>();
            // The null-conditional call skips a room with no lever among its children.
            m_CorkShotLever?.AutoComplete();
        }
    }

    /// <summary>
    /// Helper method for when the room is completed and the animation in is skipped
    /// like when loading a room when the minigxame is complete.
    /// </summary>
    protected virtual void OnComplete()
    { }
   
    /// <summary>
    /// The base version finishes immediately; subclasses can animate first and then call
    /// PlayInComplete.
    /// </summary>
    protected virtual void PlayIn()
    {
        PlayInComplete();
    }

    protected virtual void PlayInComplete()
    {
        // The null check covers a room with no subscribers.
        if(OnPlayInComplete != null)
        {
            OnPlayInComplete.Invoke(this, EventArgs.Empty);
        }       
    }

    public void ShuffleWalls()
    {
        m_Walls = ShuffleSetPieces(m_PropDropInParent);

        m_Props = ShuffleSetPieces(m_PropSlideInParent);
    }

    /// <summary>
    /// Each group is first offset, then tweened back to local 0 over 0.25 seconds with a
    /// 0.05-second stagger. Props start at 0.00, 0.05, 0.10 and walls at 0.30, 0.35, so with three
    /// props and two walls the last wall lands at 0.35 + 0.25 = 0.60 seconds.
    /// </summary>
    public Sequence PlacePieces()
    {
        // VFX
        if (m_VFXParent && m_Walls.Count > 0)
        {
            // The VFX parent follows the last wall group's drop; the Count check avoids indexing
            // an empty list.
            m_VFXParent.SetParent(m_Walls[m_Walls.Count - 1]);
        }

        // Reset Sequence
        ResetStageSequence();

        // SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_SceneChange_DownB_0" + UnityEngine.Random.Range(1, 3), AudioObjectType.SOUND_EFFECT);

        // Props
        for (int i = 0; i < m_Props.Count; i++)
        {
            Transform prop = m_Props[i];

            // The offset is added to the current position, but the tween ends at local Z 0, so the
            // group always rests at 0 wherever it started.
            prop.localPosition += Vector3.forward * 15f;

            m_StageSequence.Insert((0.0f + (i * 0.05f)), prop.DOLocalMoveZ(0, 0.25f).SetEase(Ease.OutSine));
        }

        // Walls
        for (int i = 0; i < m_Walls.Count; i++)
        {
            Transform wall = m_Walls[i];

            wall.localPosition += Vector3.up * 10f;

            // Walls begin 0.30 seconds in, after the first props are already sliding.
            m_StageSequence.Insert((0.30f + (i * 0.05f)), wall.DOLocalMoveY(0, 0.25f).SetEase(Ease.OutSine));
        }

        return m_StageSequence;
    }

    /// <summary>
    /// Reverse of PlacePieces: walls rise to local Y 10 starting at once, then props slide out to
    /// local Z 15 from 0.30 seconds. RoomManager waits for this sequence to complete before loading
    /// the next room.
    /// </summary>
    public Sequence MovePieces()
    {
        // Reset Seqeuence
        ResetStageSequence();

        if (!GameManager.Instance.RoomManager.IsFirstRoom)
        {
            // Skipped while IsFirstRoom is true. Random.Range with int arguments excludes the
            // upper bound, so the clip suffix is _01 or _02.
            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_SceneChange_DownB_0" + UnityEngine.Random.Range(1, 3), AudioObjectType.SOUND_EFFECT);
        }

        // Walls
        for (int i = 0; i < m_Walls.Count; i++)
        {
            Transform wall = m_Walls[i];

            m_StageSequence.Insert((0.0f + (i * 0.05f)), wall.DOLocalMoveY(10f, 0.25f).SetEase(Ease.OutSine));
        }

        // Props
        for (int i = 0; i < m_Props.Count; i++)
        {
            Transform prop = m_Props[i];

            m_StageSequence.Insert((0.30f + (i * 0.05f)), prop.DOLocalMoveZ(15f, 0.25f).SetEase(Ease.OutSine));
        }

        return m_StageSequence;
    }

    /// <summary>
    /// Returns newly created group transforms, one per list produced by Split(7); each group is
    /// named from the parent and its index and sits under that parent.
    /// </summary>
    private List<Transform> ShuffleSetPieces(Transform parent)
    {
        List<Transform> newParents = new List<Transform>();

        // Shuffle
        List<Transform> list = new List<Transform>();

        // Children are copied out first because reparenting them while enumerating the parent
        // would change the collection being walked.
        foreach (Transform trans in parent)
        {
            list.Add(trans);
        }

        list.Shuffle();

        // Split Lists
        List<List<Transform>> splitLists = list.Split(7);

        for (int i = 0; i < splitLists.Count; i++)
        {
            Transform newParent = new GameObject(parent.name + " [Array " + i + "]").transform;
            newParent.SetParent(parent);

            newParents.Add(newParent);
        }

        for (int i = 0; i < splitLists.Count; i++)
        {
            for (int j = 0; j < splitLists[i].Count; j++)
            {
                Transform trans = splitLists[i][j];
                // Each piece moves under its group, so tweening a group moves all of its pieces
                // together.
                trans.SetParent(newParents[i]);
            }
        }

        // Clear List
        list.Clear();
        list = null;

        splitLists.Clear();
        splitLists = null;

        return newParents;
    }

    /// <summary>
    /// The key is added only if absent, so repeated unlocks never duplicate it; the method then
    /// refreshes the lock state of the door leading to that room.
    /// </summary>
    public void UnlockRoom(RoomNames roomNames)
    {
        int lookup = GetKeyRoomID(roomNames);

        if (!GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(lookup))
        {
            GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Add(lookup);
        }

        // Check to unlock the door
        CheckLockedDoor(roomNames);
    }

    protected bool HasKey(RoomNames keyToRoom)
    {
        // GetKeyRoomID throws if the enum name has no digits.
        int lookup = GetKeyRoomID(keyToRoom);
        return GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(lookup);
    }

    protected void CheckArea(AreaType currentArea)
    {
        if(m_Area == AreaType.NONE)
        {
            return;
        }

        string areaLabel = AreaConstants.GetArea(currentArea);

        // The modal is shown only when the saved current area changes, so moving between rooms of
        // one area shows it once.
        if (GameManager.Instance.GameData.CurrentSaveFile.CurrentArea != areaLabel)
        {
            GameManager.Instance.GameData.CurrentSaveFile.CurrentArea = areaLabel;

            AreaDataVO data = new AreaDataVO();
            data.AreaLabel = areaLabel;

            // Shows the area label and Fades it out after so many seconds.
            GameManager.Instance.UIManager.Show<AreaModalController>(
                "Prefabs/UI/Modals/AreaModalController", "MODAL", data);
        }
    }

    public void CheckLockedDoor(RoomNames roomName)
    {
        RoomDoors roomDoor = null;
        // Only the first door leading to roomName is updated; other doors to the same room keep
        // their state, and if no door matches nothing happens.
        for (int i = 0; i < Doors.Length; i++)
        {
            RoomDoors rd = Doors[i];
            if (rd.ToRoom == roomName)
            {
                roomDoor = rd;
                break;
            }
        }

        if (roomDoor != null)
        {
            int lookup = GetKeyRoomID(roomDoor.ToRoom);
            bool unlocked = GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(lookup);
            // The door is locked when the key for its destination is not held.
            roomDoor.Door.SetLocked(!unlocked); // returns if it's unlocked
        }            
    }

    public int GetKeyRoomID(RoomNames roomName)
    {
        // Digits anywhere in the name are joined, so a name like ROOM_A1_07 parses to 107; more
        // digits than an int can hold throw an OverflowException.
        return int.Parse(System.Text.RegularExpressions.Regex.Replace(roomName.ToString(), "[^0-9]", ""));
    }

    /// <summary>
    /// Flags every saved record whose ID matches this room, not just the first, because the loop
    /// has no break.
    /// </summary>
    public void StartRoom()
    {
        for(int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var data = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (data.ID == ID)
            {
                GameManager.Instance.GameData.CurrentSaveFile.Rooms[i].IsStarted = true;
            }            
        }       
    }

    /// <summary>
    /// Same scan as StartRoom, setting IsComplete on each match; a room with no saved record
    /// changes nothing.
    /// </summary>
    public void CompleteRoom()
    {        
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var data = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (data.ID == ID)
            {
                GameManager.Instance.GameData.CurrentSaveFile.Rooms[i].IsComplete = true;
            }
        }
    }

    /// <summary>
    /// A lookup for a room the save holds no record of adds a blank record for that ID, so asking
    /// about a room can grow the save file.
    /// </summary>
    public bool CheckRoomStarted(RoomNames roomName)
    {
        int key = GetKeyRoomID(roomName);
        bool started = false;

        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var data = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (data.ID == key)
            {
                // A missing record and an unstarted record both leave started false.
                started = data.IsStarted;
                break;
            }
        }

        // if not started check
        // data might not exist yet
        if (!started)
        {
            // The placeholder is built with false, whereas RoomManager's fallback record is built
            // with true.
            RoomDataVO checkData = new RoomDataVO(false) { ID = key };
            if (!GameManager.Instance.GameData.CurrentSaveFile.Rooms.Contains(checkData))
            {
                GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(checkData);
            }  
        }

        return started;
    }

    /// <summary>
    /// Mirrors CheckRoomStarted for IsComplete, including adding a placeholder record for an
    /// unknown ID.
    /// </summary>
    public bool CheckRoomComplete(RoomNames roomName)
    {
        // get the key
        int key = GetKeyRoomID(roomName);
        bool complete = false;

        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var data = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            if (data.ID == key)
            {
                complete = data.IsComplete;
                break;
            }
        }

        // check again
        if (!complete)
        {
            // might not exist
            RoomDataVO checkData = new RoomDataVO(false) { ID = key };
            if (!GameManager.Instance.GameData.CurrentSaveFile.Rooms.Contains(checkData))
            {
                GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(checkData);
            }
        }

        return complete;
    }

    #region --- SEQUENCE ---

    private void ResetStageSequence()
    {
        // Killing before replacing stops any still-running tweens from the previous stage
        // animation.
        m_StageSequence?.Kill();
        m_StageSequence = null;
        m_StageSequence = DOTween.Sequence();
    }

    private void KillStageSequence()
    {
        m_StageSequence?.Kill();
        m_StageSequence = null;
    }

    #endregion --- STAGE ---

    #region --- DISPOSE ---

    /// <summary>
    /// Killing the sequence stops tweens that would otherwise keep driving this room's pieces after
    /// disposal.
    /// </summary>
    protected override void DisposeSelf()
    {
        // Dereference Stuff
        m_DataVO = null;

        // Kill the Sequence
        KillStageSequence();

        base.DisposeSelf();
    }

    #endregion --- DISPOSE ---

    [Serializable]
    public class RoomDoors
    {
        public string Name;
        public Interactable_Door Door;
        public RoomNames ToRoom;
        /// <summary>
        /// -1 marks a door with no duplicate; RoomManager.MovePlayer matches only DuplicateID
        /// values above -1.
        /// </summary>
        public int DuplicateID = -1;
    }
}
