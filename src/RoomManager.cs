/*
 * Drives room changes. GoToRoom turns a prefab path into a room ID and finds that room's save
 * record or a fresh one; when a room is already shown, it plays that room's exit sequence before
 * instantiating and initialising the next and placing the player. CurrentRoom, PreviousRoom and
 * m_EnteredFrom are the shared state: HandleDoorOnInteracted records the used door before calling
 * GoToRoom, so MovePlayer can place the player at the matching return door afterwards. Door
 * listeners are removed before a change and re-added once the new room exists. The class also owns
 * the ambience and mine-cart music handles and forwards faceless calls to a FacelessManager.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class RoomManager : KDisposable
{
    public Room CurrentRoom { get; private set; }
    public Room PreviousRoom { get; private set; }

    /// <summary>
    /// -1 until a room has been replaced; afterwards, the ID of the room that was current before
    /// the latest change.
    /// </summary>
    public int PreviousRoomID { get; private set; }

    /// <summary>
    /// The door entry of the room being left; HandleDoorOnInteracted sets it, and only DisposeSelf
    /// clears it.
    /// </summary>
    private Room.RoomDoors m_EnteredFrom = null;

    public event EventHandler OnRoomChanging;

    /// <summary>
    /// True until the first door is used; Room.MovePieces reads it to skip the scene-change sound.
    /// </summary>
    public bool IsFirstRoom
    {
        get
        {
            return m_EnteredFrom == null;
        }
    }

    #region --- AUDIO OBJECT ---

    AudioObject m_AmbienceAudioObject;
    AudioClip m_AmbienceAudioClip;
    AudioClip m_AmbienceAudioClip_02;

    #endregion --- AUDIO OBJECT ---

    #region ---- FACELESS ---

    FacelessManager m_FacelessManager = null;

    #endregion --- FACELESS -

    #region ---- MINE CART MUSIC ---

    AudioObject m_MineCartMusic;
    AudioClip m_MineCartMusicClip;

    #endregion --- MINE CART MUSIC ---

    public RoomManager()
    {
        // The clips are loaded once here and reused by every ambience and music call.
        m_AmbienceAudioClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/AMB/AMB_Default_Before_the_Show");
         m_AmbienceAudioClip_02 = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/AMB/AMB_Default_the_Darkest_Posse");
        PreviousRoomID = -1;

        m_FacelessManager = new FacelessManager();

        m_MineCartMusicClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/MUS/MUS_Off_the_Rails");

        // Allow room pause
        GameManager.Instance.PauseSetAvailabie(true);
    }

    #region --- FACELESS ---

    public void Update()
    {
        m_FacelessManager.Update();
    }

    public void InitializeFaceless()
    {
        m_FacelessManager.InitializeFaceless();
    }

    /// <summary>
    /// Room.CheckObjects calls this half a second after a room initialises.
    /// </summary>
    public bool CheckForFaceless()
    {
        return m_FacelessManager.CheckForFaceless();
    }

    public void KillFaceless()
    {
        m_FacelessManager.KillFaceless();
    }

    #endregion --- FACELESS ---

    /// <summary>
    /// Clearing the handle first makes PlayAmbience see null and restart the default clip with its
    /// fade-in, even if it was playing.
    /// </summary>
    public void ResetAmbience()
    {
        m_AmbienceAudioObject?.Clear();
        m_AmbienceAudioObject = null;

        PlayAmbience();
    }

    public void PlayDangerAmbience()
    {
        m_AmbienceAudioObject?.Clear();
        m_AmbienceAudioObject = null;

        // The danger clip takes over the ambience handle without a fade, so a later PlayAmbience
        // leaves it alone while its source is playing.
        m_AmbienceAudioObject = GameManager.Instance.AudioManager.Play(m_AmbienceAudioClip_02, AudioObjectType.MUSIC, -1);
    }

    public void PlayMineCartMusic()
    {
        m_AmbienceAudioObject?.Clear();
        m_AmbienceAudioObject = null;

        // Any earlier mine-cart object is cleared too, so only one copy plays; the ambience
        // stopped here is not restarted by StopMineCartMusic.
        m_MineCartMusic?.Clear();
        m_MineCartMusic = null;

        m_MineCartMusic = GameManager.Instance.AudioManager.Play(m_MineCartMusicClip, AudioObjectType.MUSIC, -1);
    }

    public void StopMineCartMusic()
    {
        m_MineCartMusic?.Clear();
        m_MineCartMusic = null;
    }

    /// <summary>
    /// roomPrefab is both the Resources path and the source of the room ID; isContinue places the
    /// player from the save and reveals the camera.
    /// </summary>
    public void GoToRoom(string roomPrefab, bool isContinue = false)
    {
        // Check the player and camera objects -> Hacky fix for refactor
        CheckPlayerAndCamera();

        // Removed before anything else, so the doors of the room being left cannot start another
        // change during its exit animation.
        RemoveDoorListeners();

        // Cache
        PreviousRoom = CurrentRoom;

        if (PreviousRoom)
        {
            PreviousRoomID = PreviousRoom.ID;
        }

        // Find the id
        int id = int.Parse(System.Text.RegularExpressions.Regex.Replace(roomPrefab, "[^0-9]", ""));

        // The ID joins every digit in the path, so Rooms/Room_12 gives 12 but Rooms2/Room_5 gives
        // 25. When no record exists for the ID, a RoomDataVO(true) is used and Room.Init decides
        // whether to add it.
        RoomDataVO data = new RoomDataVO(true);

        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var roomData = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];

            if (roomData.ID == id)
            {
                data = roomData;
                // A found record is reused as is, with IsNull cleared.
                data.IsNull = false;
                break;
            }
        }

        // Create the new room, this is hacky fix for refactor.
        if (CurrentRoom != null)
        {
            // The old room stays current while its pieces leave; the new room is instantiated only
            // in the exit sequence's completion callback.
            GameManager.Instance.Player.LiftUp(10, 1.0f, Ease.InQuad);

            CurrentRoom.MovePieces().OnComplete(new TweenCallback(() =>
            {
                CurrentRoom = UnityEngine.Object.Instantiate(Resources.Load<Room>(roomPrefab));
                // Init must run before CheckFaceless and MovePlayer, which read the new room's ID,
                // doors and default start. PreviousRoom is disposed last because MovePlayer still
                // compares its ID and name.
                CurrentRoom.Init(data);

                CheckFaceless();

                MovePlayer(isContinue);

                GameManager.Instance.Player.SetAgentEnabled(true);

                // reset the door listeners
                AddDoorListeners();

                // dispose previous
                PreviousRoom?.Dispose();
            }));
        }
        else
        {
            // With no room shown there is nothing to animate out, so the room loads at once; only
            // this branch starts the ambience and reveals the camera for a continue.
            CurrentRoom = UnityEngine.Object.Instantiate(Resources.Load<Room>(roomPrefab));
            CurrentRoom.Init(data);

            CheckFaceless();

            MovePlayer(isContinue);

            GameManager.Instance.Player.SetAgentEnabled(true);

            // reset the door listeners
            AddDoorListeners();

            // dispose previous
            PreviousRoom?.Dispose();

            // play ambient
            PlayAmbience();

            // reveal the camera
            if (isContinue)
            {
                GameManager.Instance.HideGameCameraOverlay(1.0f);
            }
        }
    }

    /// <summary>
    /// Same lookup and load as GoToRoom but without the exit animation, player check, player
    /// placement or faceless check; listeners and ambience are set up only when isRoomWithDoors is
    /// true.
    /// </summary>
    public void GoToRoomImmediate(string roomPrefab, bool isRoomWithDoors = false)
    {
        // Cache
        PreviousRoom = CurrentRoom;

        if (PreviousRoom)
        {
            PreviousRoomID = PreviousRoom.ID;
        }

        // Find the id
        int id = int.Parse(System.Text.RegularExpressions.Regex.Replace(roomPrefab, "[^0-9]", ""));

        RoomDataVO data = new RoomDataVO(true);

        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var roomData = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];

            if (roomData.ID == id)
            {
                data = roomData;
                data.IsNull = false;
                break;
            }
        }

        // Create the new room, this is hacky fix for refactor.        
        CurrentRoom = UnityEngine.Object.Instantiate(Resources.Load<Room>(roomPrefab));
        CurrentRoom.Init(data);

        // dispose previous
        PreviousRoom?.Dispose();

        if (isRoomWithDoors)
        {
            // reset the door listeners
            AddDoorListeners();

            // play ambient
            PlayAmbience();
        }
    }

    #region --- METHODS ---

    private void CheckPlayerAndCamera()
    {
        // player
        if (GameManager.Instance.Player == null)
        {
            // The player and camera are created only when missing, and each starts at the origin
            // with zero rotation.
            GameManager.Instance.Player = 
                GameManager.Instance.AssetManager.CreateAsset<Player>("Prefabs/Core/Player");
            GameManager.Instance.Player.transform.position = Vector3.zero;
            GameManager.Instance.Player.transform.localEulerAngles = Vector3.zero;
            // Same LiftUp call GoToRoom makes before an exit, but with 0 instead of 1.0f, leaving
            // a new player lifted until MovePlayer's DropDown.
            GameManager.Instance.Player.LiftUp(10, 0, Ease.InQuad);
        }

        // game camera
        if (GameManager.Instance.GameCamera == null)
        {
            GameManager.Instance.GameCamera = 
                GameManager.Instance.AssetManager.CreateAsset<GameCamera>("Prefabs/Core/GameCamera");
            GameManager.Instance.GameCamera.transform.position = Vector3.zero;
            GameManager.Instance.GameCamera.transform.localEulerAngles = Vector3.zero;
        }
    }

    private void MovePlayer(bool isContinue = false)
    {
        // Three cases: a continue restores the saved transform, a change from another room uses
        // the matching return door, and the first room uses the default start if one is set.
        if (isContinue) // if is a continue case, place approximationally were player left off
        {
            GameManager.Instance.Player.gameObject.SetActive(false);
            GameManager.Instance.Player.transform.position = GameManager.Instance.GameData.CurrentSaveFile.Player.Position.GetVector();
            GameManager.Instance.Player.transform.eulerAngles = GameManager.Instance.GameData.CurrentSaveFile.Player.Rotation.GetVector();
            GameManager.Instance.Player.gameObject.SetActive(true);
            GameManager.Instance.Player.DropDown(1.0f, Ease.OutQuad);            
        }
        else if (PreviousRoom != null) // If not starting room
        {
            // Re-entering a room with the same ID skips door matching.
            if (PreviousRoom.ID == CurrentRoom.ID) // If same room, place at default location
            {
                GetDefaultLocation();
            }
            else
            {
                for (int i = 0; i < CurrentRoom.Doors.Length; i++)
                {
                    Room.RoomDoors rmDoor = CurrentRoom.Doors[i];

                    // Worked case: leaving through a door with DuplicateID 2 into a room with two
                    // doors back to the previous room, DuplicateID 1 and 2, skips the first and
                    // places the player at the second. Without a duplicate ID the first door back
                    // is used; if none matches, only a door leading to the room itself can move
                    // the player.
                    if (rmDoor.ToRoom == PreviousRoom.RoomName) // Set place to previous rooom
                    {
                        if (m_EnteredFrom != null && m_EnteredFrom.DuplicateID > -1) // if entered form a potential duplicate room
                        {
                            if (rmDoor.DuplicateID == m_EnteredFrom.DuplicateID) // Match Duplicates
                            {
                                GetStartPosition(rmDoor);
                                break;
                            }                           
                        }
                        else
                        {
                            // Placing the original room
                            GetStartPosition(rmDoor);
                            break;
                        }                          
                    }
                    else if (rmDoor.ToRoom == CurrentRoom.RoomName) // there is the chance the room's id is the same as the one they entered from
                    {
                        // This does not break the loop, so a later door back to the previous room
                        // can still override the default position.
                        GetDefaultLocation();
                    }
                }
            }
        }
        else
        {
            if (CurrentRoom.DefaultStartLocation != null) // Is first room get what you got in the default location
            {
                GetDefaultLocation();
            }
        }
    }

    /// <summary>
    /// Places the player at the default location
    /// </summary>
    private void GetDefaultLocation()
    {
        // Move the player
        GameManager.Instance.Player.gameObject.SetActive(false);
        // Only MovePlayer's first-room case checks DefaultStartLocation for null before calling
        // this.
        GameManager.Instance.Player.transform.position = CurrentRoom.DefaultStartLocation.position;
        GameManager.Instance.Player.transform.eulerAngles = CurrentRoom.DefaultStartLocation.eulerAngles;
        GameManager.Instance.Player.gameObject.SetActive(true);
        GameManager.Instance.Player.DropDown(1.0f, Ease.OutQuad);
    }

    /// <summary>
    /// Places the player at where they exited on the door
    /// </summary>
    /// <param name="roomDoor"></param>
    private void GetStartPosition(Room.RoomDoors roomDoor)
    {
        // Move the player
        GameManager.Instance.Player.gameObject.SetActive(false);
        // The door supplies its own start position and rotation.
        GameManager.Instance.Player.transform.position = roomDoor.Door.StartPosition;
        GameManager.Instance.Player.transform.eulerAngles = roomDoor.Door.StartRotation;
        GameManager.Instance.Player.gameObject.SetActive(true);
        GameManager.Instance.Player.DropDown(1.0f, Ease.OutQuad);
    }

    private void CheckFaceless()
    {
        bool hasFaceless = false;

        // The current room counts as a faceless room if its ID appears in FacelessRooms.
        for (int i = 0; i < m_FacelessManager.FacelessRooms.Length; i++)
        {
            if (CurrentRoom.ID == m_FacelessManager.FacelessRooms[i])
            {
                hasFaceless = true;
                break;
            }
        }

        // With an active faceless, entering an unlisted room removes it with a sound and a
        // post-process reset, while entering a listed room calls SendAway; with none active,
        // nothing happens.
        if (m_FacelessManager.Faceless != null)
        {
            if (!hasFaceless)
            {
                m_FacelessManager.KillFaceless();

                // Leaving SFX
                GameManager.Instance.AudioManager.Play("Audio/SFX/Faceless/SFX_FacelessLeaving", AudioObjectType.SOUND_EFFECT);
                GameManager.Instance.GameCamera.ResetPostProcess();
            }
            else
            {
                m_FacelessManager.SendAway();
            }
        }
    }

    private void HandleDoorOnInteracted(object sender, EventArgs e)
    {
        Interactable_Door door = sender as Interactable_Door;
        // Unsubscribing first keeps a repeated interaction with this door from starting a second
        // change.
        door.OnInteracted -= HandleDoorOnInteracted;

        for (int i = 0; i < CurrentRoom.Doors.Length; i++)
        {
            if (CurrentRoom.Doors[i].Door == door)
            {
                // Saved before GoToRoom so MovePlayer can match the return door and its
                // DuplicateID.
                m_EnteredFrom = CurrentRoom.Doors[i];
                break;
            }
        }

        if (OnRoomChanging != null)
        {
            OnRoomChanging.Invoke(this, EventArgs.Empty);
        }

        GameManager.Instance.ClearTargets();
        GameManager.Instance.Player.CancelPath();
        // The door's RoomName is used as the prefab path, so it must contain the room's digits.
        GoToRoom(door.RoomName);
    }

    public void PlayAmbience()
    {
        // Starts ambience when there is no handle, or when the handle's source exists but has
        // stopped; a handle with no source is left alone.
        if (m_AmbienceAudioObject == null)
        {
            ActualPlayAmbience();
        }
        else
        {
            if (m_AmbienceAudioObject.AudioSource != null)
            {
                if (!m_AmbienceAudioObject.AudioSource.isPlaying)
                {
                    ActualPlayAmbience();
                }
            }
        }
    }

    private void ActualPlayAmbience()
    {
        StopAmbience();
        m_AmbienceAudioObject = GameManager.Instance.AudioManager.Play(m_AmbienceAudioClip, AudioObjectType.MUSIC, -1);

        // Reads the volume the audio manager set, drops it to zero, then fades back over 15
        // seconds after a 5-second delay, reaching full volume 20 seconds in.
        float defaultVolume = m_AmbienceAudioObject.AudioSource.volume;
        m_AmbienceAudioObject.AudioSource.volume = 0;
        m_AmbienceAudioObject.AudioSource.DOFade(defaultVolume, 15f).SetDelay(5f); // Fade in
    }

    public void StopAmbience()
    {
        m_AmbienceAudioObject?.Clear();
        m_AmbienceAudioObject = null;
    }

    private void AddDoorListeners()
    {
        for (int i = 0; i < CurrentRoom.Doors.Length; i++)
        {
            Room.RoomDoors rmDoor = CurrentRoom.Doors[i];
            Interactable_Door door = rmDoor.Door;
            // Each door is told its destination name before it is listened to.
            door.Initialized(rmDoor.ToRoom.ToString());
            door.OnInteracted += HandleDoorOnInteracted;
        }
    }

    private void RemoveDoorListeners()
    {
        if (CurrentRoom != null)
        {
            for (int i = 0; i < CurrentRoom.Doors.Length; i++)
            {
                // Needs a current room; on the first load there is none, so nothing is removed.
                CurrentRoom.Doors[i].Door.OnInteracted -= HandleDoorOnInteracted;
            }
        }
    }

    #endregion --- METHODS ---

    #region --- DISPOSE ---

    /// <summary>
    /// The rooms are only dereferenced, not disposed; the faceless manager is disposed and the
    /// ambience is cleared.
    /// </summary>
    protected override void DisposeSelf()
    {
        CurrentRoom = null;
        PreviousRoom = null;
        m_EnteredFrom = null;

        // clear mem
        m_AmbienceAudioClip = null;
        m_AmbienceAudioObject?.Clear();
        m_AmbienceAudioObject = null;

        // dispose faceless
        if (m_FacelessManager != null)
        {
            m_FacelessManager.Dispose();
            m_FacelessManager = null;
        }

        base.DisposeSelf();
    }

    #endregion --- DISPOSE ---   
}
