/*
 * Central singleton that holds references to the game's managers and scene objects, runs the pause
 * cycle, creates UI controllers on demand and drives the death and reload flow. Pause and Unpause
 * share CurrentState, PreviousState and the captured tween list, and resuming waits until the
 * pause modal finishes playing out. Each UI helper creates its controller through UIManager on
 * first use and caches it in a field, while most hide helpers do nothing if none exists. DoDeath
 * runs PrepareDeath, optionally plays a death cutscene, and then reaches ReloadSave, which reloads
 * the save and returns to the stored room.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

[DisallowMultipleComponent]
public class GameManager : KSingletonMonoBehaviour<GameManager>
{
    [System.NonSerialized]
    public bool						isGameLoaded;

    // MANAGERS
    [System.NonSerialized]
    public GameDataManager          GameDataManager;
    [System.NonSerialized]
    public GameData                 GameData;
    [System.NonSerialized]
    public PlayerSettings           PlayerSettings;

    [System.NonSerialized]
    public AssetManager				AssetManager;
    [System.NonSerialized]
    public UIManager				UIManager;
    [System.NonSerialized]
    public AudioManager				AudioManager;
    [System.NonSerialized]
    public AchievementManager       AchievementManager;
    [System.NonSerialized]
    public SteamManager             SteamManager;

    // COMPONENTS
    [System.NonSerialized]
    public GameCamera				GameCamera;

    // GameObjects
    [System.NonSerialized]
    public Player					Player;

    // PUBLIC   
    [System.NonSerialized]
    public GlobalTimer			    GlobalTimer;
    [System.NonSerialized]
    public GameSceneManager         GameSceneManager;
    [System.NonSerialized]
    public RoomManager              RoomManager;
    [System.NonSerialized]
    public AiGlobalNetwork			AiGlobalNetwork;

    // PRIVATE
    private GameBlockerController   m_GameCameraOverlayController;
    private HUDController		    m_HUDController;
    private PauseModalController    m_PauseController;
    private List<Tween>             m_PausedTweens;
    private HealthModalController   m_HealthModalController;
    private CollectableModalController m_CollectableModalController;
    private SubtitleController      m_SubtitleController;

    public GameState CurrentState { get; private set; }
    public GameState PreviousState { get; private set; }

    public bool isPaused { get; private set; }
    public bool isPauseReady { get; private set; } = false;

    protected GameManager() : base()
    {
        // The network and timer are created here; the other manager fields are not assigned
        // anywhere in this class.
        AiGlobalNetwork = AiGlobalNetwork.Create();
        GlobalTimer = GlobalTimer.Create();
    }

    private void Update()
    {
        // Null-conditional calls let frames run before the room manager is set or after
        // DisposeSelf clears the fields.
        GlobalTimer?.UpdateTicker();
        RoomManager?.Update();
    }

    public void Pause()
    {
        // The state is saved before it is overwritten so that Unpause can restore it.
        PreviousState = CurrentState;
        CurrentState = GameState.PAUSE;

        // Update keeps running at time scale 0, but scaled time stops, and it stays 0 until the
        // pause modal finishes playing out after Unpause.
        Time.timeScale = 0f;

        // Stop Tweeners: only those playing now are played again at unpause.
        m_PausedTweens = DOTween.PlayingTweens();
        DOTween.PauseAll();
        AudioManager.PauseAll();

        // The cursor is freed for the pause menu; nothing in this class locks it again on resume.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        isPaused = true;

        m_PauseController = UIManager.Show<PauseModalController>("Prefabs/UI/Modals/PauseModalController", "LOWER MODAL");
        // This subscription pairs with the unsubscribe in the play-out handler, so each Pause adds
        // one handler.
        m_PauseController.OnPlayOutComplete += HandlePauseControllerOnPlayOutComplete;
    }

    public void Unpause( )
    {
        // State is restored at once, but time scale, tweens and audio resume only when the modal's
        // play-out completes.
        CurrentState = PreviousState;
        PreviousState = GameState.PAUSE;

        // With no controller, no play-out happens and the resume steps in the handler are not
        // reached.
        if( m_PauseController != null )
        {
            // isPauseReady stays false during the play-out and becomes true once the handler has
            // finished.
            isPauseReady = false;
            m_PauseController.PlayOut();
        }
    }

    private void HandlePauseControllerOnPlayOutComplete(object sender, System.EventArgs e)
    {
        // Detaching here makes the handler run once per Pause.
        m_PauseController.OnPlayOutComplete -= HandlePauseControllerOnPlayOutComplete;

        Time.timeScale = 1f;

        // Start Tweeners
        List<Tween> l_Tweens = m_PausedTweens;
        // If no tween was playing at the pause, the list is null, Count is null and the comparison
        // is false, so the loop doesn't run.
        for (int l_Index = 0; l_Index < l_Tweens?.Count; l_Index++)
        {
            Tween l_Tween = l_Tweens[l_Index];
            if (l_Tween != null)
            {
                l_Tween.Play();
            }
        }
        AudioManager.ResumeAll();

        isPaused = false;
        isPauseReady = true;
    }

    public void SetGameState(GameState _state)
    {
        // PreviousState changes only when the state really changes, so A then B then B again
        // leaves PreviousState as A.
        if( CurrentState != _state)
        {
            PreviousState = CurrentState;
            CurrentState = _state;
        }
    }

    /// <summary>
    /// Sets the same flag read as isPauseReady; Pause itself does not check it.
    /// </summary>
    public void PauseSetAvailabie(bool isAvailable)
    {
        isPauseReady = isAvailable;
    }

    public void ShowGameCameraOverlayImmediate()
    {
        // Whichever show or strobe call comes first creates the blocker on the GAME BLOCKER layer,
        // and later calls reuse it.
        if (m_GameCameraOverlayController == null)
            m_GameCameraOverlayController = UIManager.Show<GameBlockerController>("Prefabs/UI/Blockers/GameBlockerController", "GAME BLOCKER");

        m_GameCameraOverlayController.ShowImmediate();
    }

    public void ShowGameCameraOverlay(float duration = 1f, float delay = 0f )
    {
        if (m_GameCameraOverlayController == null)
        m_GameCameraOverlayController = UIManager.Show<GameBlockerController>("Prefabs/UI/Blockers/GameBlockerController", "GAME BLOCKER");

        m_GameCameraOverlayController.Show(duration, delay);
    }

    public void StrobeGameCameraOverlay( float duration = 1f )
    {
        if (m_GameCameraOverlayController == null)
            m_GameCameraOverlayController = UIManager.Show<GameBlockerController>("Prefabs/UI/Blockers/GameBlockerController", "GAME BLOCKER");

        // This overload always strobes 7 loops.
        m_GameCameraOverlayController.Strobe(duration, 7 );
    }

    public void StrobeGameCameraOverlay(float duration, int loops, bool fadeToBlack)
    {
        if (m_GameCameraOverlayController == null)
            m_GameCameraOverlayController = UIManager.Show<GameBlockerController>("Prefabs/UI/Blockers/GameBlockerController", "GAME BLOCKER");

        m_GameCameraOverlayController.Strobe(duration, loops, fadeToBlack);
    }

    public void HideGameCameraOverlayImmediate()
    {
        // Hiding before any overlay exists does nothing rather than creating one.
        if (m_GameCameraOverlayController != null )
        {
            m_GameCameraOverlayController.HideImmediate();
        }
    }

    public void HideGameCameraOverlay (float duration = 1f, float delay = 0f)
    {
        if (m_GameCameraOverlayController != null)
        {
            m_GameCameraOverlayController.Hide(duration, delay );
        }
    }

    public void ShowAllCollectables()
    {
        // Makes sure the collectable modal exists on the MODAL layer before each call.
        GetCollectableController();
        m_CollectableModalController.ShowAll();
    }

    public void HideAllCollectables()
    {
        GetCollectableController();
        m_CollectableModalController.HideAll();
    }

    public void ShowCollectableTraps()
    {
        GetCollectableController();
        m_CollectableModalController.ShowTraps();
    }

    public void ShowCollectableBanditBucks()
    {
        GetCollectableController();
        m_CollectableModalController.ShowBanditBucks();
    }

    public void ShowCollectableNotes()
    {
        GetCollectableController();
        m_CollectableModalController.ShowNotes();
    }

    private void GetCollectableController()
    {
        if (m_CollectableModalController == null)
        {
            m_CollectableModalController = GameManager.Instance.UIManager.Show<CollectableModalController>("Prefabs/UI/Modals/CollectableModalController", "MODAL");
        }
    }

    public void ShowHurtVignette()
    {
        if( m_HUDController == null )
        {
            m_HUDController = UIManager.Show<HUDController>("Prefabs/UI/HUD/HUDController", "HUD");
        }

        m_HUDController.ShowHurt();
    }

    public void ShowHealthCount(int count)
    {
        // The first call creates the health modal on LOWER MODAL and shows the count; later calls
        // replace the count on that same instance.
        if (m_HealthModalController == null)
        {
            m_HealthModalController = GameManager.Instance.UIManager.Show<HealthModalController>("Prefabs/UI/Modals/HealthModalController", "LOWER MODAL");
            m_HealthModalController.ShowHealthCount(count);
        }
        else
        {
            m_HealthModalController.ReplaceHealthCount(count);
        }
    }

    public void ShowHealth(int count)
    {
        GetHealthModalController();
        m_HealthModalController.ShowHealth(count);
    }

    public void HideHealth()
    {
        GetHealthModalController();
        m_HealthModalController.HideHealth();
    }

    private void GetHealthModalController()
    {
        // Shares the field with ShowHealthCount but creates the modal on MODAL, so the layer
        // depends on which method runs first.
        if (m_HealthModalController == null)
        {
            m_HealthModalController = GameManager.Instance.UIManager.Show<HealthModalController>("Prefabs/UI/Modals/HealthModalController", "MODAL");
        }
    }

    public void ShowInteraction(Interactable interactable)
    {
        GetHUDController();
        m_HUDController.ShowInteraction(interactable);
    }

    public void HideInteraction()
    {
        if (m_HUDController != null)
        {
            m_HUDController.HideInteraction();
        }
    }

    /// <summary>
    /// Disposes and forgets the whole HUD controller, not only the interaction prompt; the next
    /// helper that needs the HUD creates a new one.
    /// </summary>
    public void KillInteraction()
    {
        if (m_HUDController != null)
        {
            m_HUDController.Dispose();
            m_HUDController = null;
        }
    }

    public void ShowCrosshair()
    {
        GetHUDController();
        m_HUDController.ShowCrosshair();
    }

    public void HideCrosshair()
    {
        if( m_HUDController != null )
        {
            m_HUDController.HideCrosshair();
        }
    }

    public void ShowCorkShot()
    {
        GetHUDController();
        m_HUDController.ShowCorkShot();
    }

    public void ShowTarget(Target _target)
    {
        // Targets are shown only while the player is in cork-shot mode; otherwise the call returns
        // without creating the HUD.
        if (GameManager.Instance.Player.isInCorkShot == false)
        {
            return;
        }

        GetHUDController();
        m_HUDController.ShowTarget(_target);
    }

    public void HideTargets()
    {
        if (m_HUDController != null)
        {
            m_HUDController.HideTargets();
        }
    }

    public void RemoveTarget(Target _target)
    {
        if (m_HUDController != null)
        {
            m_HUDController.RemoveTarget(_target);
        }
    }

    public void ClearTargets()
    {
        if (m_HUDController != null)
        {
            m_HUDController.ClearTargets();
        }
    }

    public void ShowTutorial_CorkShot()
    {
        GetHUDController();
        m_HUDController.ShowTutorial_CorkShot();
    }
   

    public void HideTutorial_CorkShot()
    {
        // Unlike the other hide helpers, this one creates the HUD if it is missing.
        GetHUDController();
        m_HUDController.HideTutorial_CorkShot();
    }

    private void GetHUDController()
    {
        if( m_HUDController == null )
        {
            m_HUDController = UIManager.Show<HUDController>("Prefabs/UI/HUD/HUDController", "HUD");
        }
    }

    public void ShowSubtitles(string subtitles, float duration, bool isTrimmed = false)
    {
        // With subtitles turned off in the player settings, nothing is created or shown.
        if (GameManager.Instance.PlayerSettings.Subtitles == false)
        {
            return;
        }

        // The controller is compared with false rather than null, so creation depends on how its
        // type converts to bool.
        if ( m_SubtitleController == false )
        {
            m_SubtitleController = GameManager.Instance.UIManager.Show<SubtitleController>("Prefabs/UI/Subtitles/SubtitleController", "SUBTITLES");
        }

        m_SubtitleController.ShowSubtitles(subtitles, duration, isTrimmed);
    }

    public void DoDeath(EnemyType enemyType)
    {
        // Preparation runs first and disables the player and the current room before any cutscene
        // is built.
        PrepareDeath();

        string cutsceneString = "";

        // Each enemy type picks a death sound and a cutscene prefab path; BIG_PUPPET reuses the
        // Grieves sound, and types not listed leave the path empty.
        switch (enemyType)
        {
            case EnemyType.PUPPET:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Puppet");
                    cutsceneString = "Prefabs/Death/DeathScene_Puppet";
                    break;
                }
            case EnemyType.GRIEVES:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Grieves");
                    cutsceneString = "Prefabs/Death/DeathScene_Grieves";
                    break;
                }
            case EnemyType.ARAKNIT:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Araknits");
                    cutsceneString = "Prefabs/Death/DeathScene_Araknit";
                    break;
                }
            case EnemyType.FACELESS:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Faceless");
                    cutsceneString = "Prefabs/Death/DeathScene_Faceless";
                    break;
                }
            case EnemyType.BIG_PUPPET:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Grieves");
                    cutsceneString = "Prefabs/Death/DeathScene_BigPuppet";
                    break;
                }
            case EnemyType.ZOMBIE:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Zombie");
                    cutsceneString = "Prefabs/Death/DeathScene_Zombie";
                    break;
                }
            case EnemyType.MINE_CART_WALL:
                {
                    GameManager.Instance.AudioManager.Play("Audio/SFX/MineCart/SFX_MineCart_Crash");
                    cutsceneString = "Prefabs/Death/DeathScene_MineCartWall";
                    break;
                }
        }

        // An empty path skips the cutscene and reloads straight away.
        if (cutsceneString != "")
        {
            Cutscene_Death l_DeathCutscene = GameManager.Instance.AssetManager.CreateAsset<Cutscene_Death>(cutsceneString);
            // The camera rig is detached from the game camera and placed at the origin of the
            // cutscene's camera container, with the field of view set to 39.
            Transform l_CameraParent = GameManager.Instance.GameCamera.DetatchCamera();
            l_CameraParent.SetParent(l_DeathCutscene.CameraContainer);
            l_CameraParent.localEulerAngles = Vector3.zero;
            l_CameraParent.localPosition = Vector3.zero;

            GameManager.Instance.GameCamera.Camera.fieldOfView = 39f;

            // The handler is attached before the sequence starts so an early finish is not missed;
            // it disposes the cutscene and then reloads.
            l_DeathCutscene.OnComplete += CutsceneDeath_OnComplete;
            l_DeathCutscene.DoDeathSequence();
        }
        else
        {
            ReloadSave();
        }
    }

    private void ReloadSave()
    {
        // The screen is blacked out and the camera restored before the save is loaded, so the
        // reset happens behind the overlay.
        GameManager.Instance.ShowGameCameraOverlayImmediate();
        GameManager.Instance.GameCamera.ResetPostProcess();
        GameManager.Instance.GameCamera.AttachCameraImmediate();

        // The death flag and counter are set after Load and saved right after, so they go into the
        // save that was just read back; a DeathCount of 3 becomes 4.
        GameManager.Instance.GameDataManager.Load();

        GameManager.Instance.GameData.CurrentSaveFile.Stats.HasDied = true;
        GameManager.Instance.GameData.CurrentSaveFile.Stats.DeathCount = GameManager.Instance.GameData.CurrentSaveFile.Stats.DeathCount + 1;

        GameManager.Instance.GameDataManager.Save();

        GameManager.Instance.RoomManager.PlayAmbience();
        GameManager.Instance.Player.CheckStrings();

        // In the MINE_MADNESS state the fixed mine room is entered at once, and this branch does
        // not hide the overlay.
        if (CurrentState == GameState.MINE_MADNESS)
        {
            GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + RoomNames.Room_68_MineMadness.ToString(), true);
        }
        else
        {
            // Other states wait 1.5 s on a DOTween sequence, which runs in scaled time, then enter
            // the room whose ID matches CurrentRoomID. If no room matches, none is entered but the
            // overlay still fades out over 2 s.
            Sequence l_Sequence = DOTween.Sequence();
            l_Sequence.InsertCallback(1.5f, delegate
            {
                for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
                {
                    RoomDataVO l_roomVO = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
                    if (l_roomVO.ID == GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID)
                    {
                        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + l_roomVO.Name, true);
                        break;
                    }
                }

                GameManager.Instance.HideGameCameraOverlay(2f);
            });
        }
    }
    /// <summary>
    /// Detaches itself and disposes the finished cutscene before reloading.
    /// </summary>
    private void CutsceneDeath_OnComplete(object sender, System.EventArgs e)
    {
        (sender as Cutscene_Death).OnComplete -= CutsceneDeath_OnComplete;
        (sender as Cutscene_Death).Dispose();

        ReloadSave();
    }

    private void PrepareDeath()
    {
        // Every prompt and modal layer is cleared so that no menu stays over the death scene.
        GameManager.Instance.UIManager.ClearLayer("PROMPT");
        GameManager.Instance.UIManager.ClearLayer("LOWER MODAL");
        GameManager.Instance.UIManager.ClearLayer("MODAL");
        GameManager.Instance.UIManager.ClearLayer("UPPER MODAL");

        GameManager.Instance.Player.PrepareDeath();
        GameManager.Instance.Player.gameObject.SetActive(false);

        GameManager.Instance.GameCamera.AttachCameraImmediate();
        GameManager.Instance.GameCamera.SetActiveSpotlight(false);
        GameManager.Instance.GameCamera.EnableDeathPostProcess();

        // The current room is disposed here; ReloadSave later enters a room again.
        GameManager.Instance.RoomManager.CurrentRoom.Dispose();
        GameManager.Instance.RoomManager.StopAmbience();
        GameManager.Instance.RoomManager.KillFaceless();
        GameManager.Instance.ShowGameCameraOverlayImmediate();

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_CutToDeath", AudioObjectType.SOUND_EFFECT);
    }

    /// <summary>
    /// Drops the references to the managers, scene objects and some cached UI controllers without
    /// disposing them.
    /// </summary>
    protected override void DisposeSelf()
    {
        AssetManager = null;
        GameDataManager = null;
        PlayerSettings = null;
        UIManager = null;
        AudioManager = null;
        AchievementManager = null;
        GlobalTimer = null;
        GameSceneManager = null;
        RoomManager = null;
        Player = null;
        SteamManager = null;
        GameData = null;
        GameCamera = null;
        AiGlobalNetwork = null;

        m_GameCameraOverlayController = null;
        m_HUDController = null;
        m_PauseController = null;
    }
}
