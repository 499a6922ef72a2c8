/*
 * Runs a mine-cart room that can be left two ways. Picking up the sparkblaster closes both doors
 * and enables the cart. Boarding it raises a wall, plays music and swings a blocker open, then the
 * cart runs and loads the next room at the end of its path. Hitting every target completes the
 * room. The locked shortcut door instead offers a skip modal, which records the shortcut room as
 * started and goes there. FinalizeRoom puts the room in its post-ride state for three paths: an
 * already started room, a save where the shortcut room is started, and OnComplete.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_41 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private MineCart m_MineCart;
    [SerializeField] private Transform m_TrackStartPoint;
    [SerializeField] private Transform m_TrackEndPoint;
    [SerializeField] private Interactable m_MineCartInteractable;
    [SerializeField] private Transform m_CartBlocker;
    [SerializeField] private Transform m_CartBlockingWall;
    [SerializeField] private Interactable m_WamtorSparkblaster;

    [Header("Targets")]
    [SerializeField] private Target_Projectile[] m_Targets;

    [Header("Shortcut")]
    [SerializeField] private Interactable_Door m_ShortcutDoor;
    [SerializeField] private RoomNames m_ShortcutRoom = RoomNames.Room_46_MinecartEnding;
    [SerializeField] private Interactable_Door m_DoorTo40;
    [SerializeField] private GameObject m_ShortcutBlockage;

    /// <summary>
    /// Loaded in PlayIn and played by MineCartGoOnComplete; DisposeSelf drops the reference.
    /// </summary>
    private AudioClip m_MineCartLoopClip;
    private AudioObject m_MineCartAudioObject;
    private int m_TargetCount;
    /// <summary>
    /// Counts distinct targets, since each target unsubscribes after its first hit. With 3 targets
    /// the third hit completes the room; an empty array never raises a hit, so this count never
    /// completes it.
    /// </summary>
    private int m_TargetsHit;

    // INHERITED METHODS

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_TargetCount = m_Targets.Length;
        m_TargetsHit = 0;
    }

    protected override void PlayIn()
    {    
        // IF ALREADY COMPLETE, FINALIZE...
        if (m_DataVO.IsStarted == true)
        {
            // A started room is finalized and returns early, so no handlers are attached.
            FinalizeRoom();

            base.PlayIn();
            return;
        }

        // The cart cannot be boarded until the sparkblaster is picked up.
        m_MineCartInteractable.SetActive(false);
        m_MineCart.SetPath(m_TrackStartPoint.position, m_TrackEndPoint.position);

        m_MineCartLoopClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/SFX/MineCart/SFX_MineCart_Loop");

        // SHORTCUT
        m_ShortcutDoor.SetLocked(true);

        // The scan matches save entries by this ID and stops at the first match. A started entry,
        // like the one the skip handler adds, finalizes and starts this room.
        int shortcutRoomID = GetKeyRoomID(m_ShortcutRoom);

        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            RoomDataVO roomDataVO = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];

            if (roomDataVO.ID == shortcutRoomID)
            {
                if (roomDataVO.IsStarted == true)
                {
                    FinalizeRoom();
                    StartRoom();
                    break;
                }
            }
        }

        // The sparkblaster is offered only while this room is not started.
        if (m_DataVO.IsStarted == false)
        {
            m_WamtorSparkblaster.OnInteracted += HandleWamtorSparkblasterOnInteracted;
        }

        for (int i = 0; i < m_Targets.Length; i++)
        {
            m_Targets[i].TargetOnHit += HandleTargetOnHit;
        }

        // Subscribed on every non-early path; a locked-door attempt opens the skip modal once.
        m_ShortcutDoor.OnLocked += HandleShortcutDoorOnLocked;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        FinalizeRoom();

        for (int i = 0; i < m_Targets.Length; i++)
        {
            // Each target is auto-completed so the finished room shows them all done.
            m_Targets[i].AutoComplete();
        }

        base.OnComplete();
    }

    // EVENTS

    private void HandleShortcutDoorOnLocked(object sender, EventArgs e)
    {
        m_ShortcutDoor.OnLocked -= HandleShortcutDoorOnLocked;

        // Both choices are hooked up; each handler unsubscribes only itself.
        MineCartSkipModalController mineCartSkipModalController = GameManager.Instance.UIManager.Show<MineCartSkipModalController>("Prefabs/UI/Modals/MineCartSkipModalController", "LOWER MODAL");
        mineCartSkipModalController.OnContinue += HandleMineCartSkipModalOnContinue;
        mineCartSkipModalController.OnSkip += HandleMineCartSkipModalOnSkip;
    }

    private void HandleMineCartSkipModalOnContinue(object sender, EventArgs e)
    {
        MineCartSkipModalController mineCartSkipModalController = sender as MineCartSkipModalController;
        mineCartSkipModalController.OnContinue -= HandleMineCartSkipModalOnContinue;

        // SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Puzzle_Succeed", AudioObjectType.SOUND_EFFECT);
    }

    private void HandleMineCartSkipModalOnSkip(object sender, EventArgs e)
    {
        MineCartSkipModalController mineCartSkipModalController = sender as MineCartSkipModalController;
        mineCartSkipModalController.OnSkip -= HandleMineCartSkipModalOnSkip;

        // SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Puzzle_Fail", AudioObjectType.SOUND_EFFECT);

        // Skip path: this room is started, a started entry for the shortcut room is appended to
        // the save, then the shortcut room loads. The PlayIn scan finds that entry on later
        // visits.
        StartRoom();

        int shortcutRoomID = GetKeyRoomID(m_ShortcutRoom);

        GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(new RoomDataVO(false)
        {
            ID = shortcutRoomID,
            Name = m_ShortcutRoom.ToString(),
            IsStarted = true
        });

        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + m_ShortcutRoom.ToString(), false);
    }

    private void HandleWamtorSparkblasterOnInteracted(object sender, EventArgs e)
    {
        m_WamtorSparkblaster.OnInteracted -= HandleWamtorSparkblasterOnInteracted;

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Sparkblaster", AudioObjectType.SOUND_EFFECT);

        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.EquipWamptorSparkblaster();
        m_WamtorSparkblaster.Dispose();

        // Both doors are switched off and the door to Room 40 locked, so the cart is the way
        // forward.
        m_ShortcutDoor.SetActive(false);
        m_DoorTo40.SetActive(false);

        m_DoorTo40.SetLocked(true);

        m_MineCartInteractable.OnInteracted += HandleInteractableOnInteracted;
        m_MineCartInteractable.SetActive(true);

    }

    private void HandleTargetOnHit(object sender, EventArgs e)
    {
        Target_Projectile target = sender as Target_Projectile;
        target.TargetOnHit -= HandleTargetOnHit;

        m_TargetsHit++;

        // Uses >= so completion still triggers if the count ever exceeds the target total.
        if (m_TargetsHit >= m_TargetCount)
        {
            CompleteRoom();
        }
    }

    // INTERACTABLE METHODS

    private void HandleInteractableOnInteracted(object sender, EventArgs e)
    {
        m_MineCartInteractable.OnInteracted -= HandleInteractableOnInteracted;

        m_MineCartInteractable.SetActive(false);

        GameManager.Instance.Player.SetExit3rdPerson(false);
        GameManager.Instance.Player.CancelPath();

        // Subscribing before Enter keeps the handler in place even if Enter raises OnEntered at
        // once.
        m_MineCart.OnEntered += HandleMineCardOnEntered;
        m_MineCart.Enter(force: false);

        GameManager.Instance.Player.SetWamtorFake(false);
    }

    private void HandleMineCardOnEntered(object sender, EventArgs e)
    {
        m_MineCart.OnEntered -= HandleMineCardOnEntered;

        // Stops any running tween on the wall first. It then rises to world Y 10 over 4 s after a
        // 5 s delay, with its sound played at the same 5 s mark.
        m_CartBlockingWall.DOKill();

        m_CartBlockingWall.DOMoveY(10f, 4f).SetDelay(5f).SetEase(Ease.InCubic);

        DOTween.Sequence()
            .InsertCallback(5f, () =>
            {
                GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp", AudioObjectType.SOUND_EFFECT);
            });

        GameManager.Instance.RoomManager.PlayMineCartMusic();

        m_MineCart.OnEnded += HandleMineCartOnEnded;

        // The cart only starts once the blocker has swung to 90° over 2 s.
        m_CartBlocker.DOLocalRotate(new Vector3(90f, 0f, 0f), 2f).OnComplete(MineCartGoOnComplete);
    }

    private void HandleMineCartOnEnded(object sender, EventArgs e)
    {
        m_MineCart.OnEnded -= HandleMineCartOnEnded;

        // The player is unparented before the cart is disposed, then the next room loads
        // immediately.
        GameManager.Instance.Player.transform.SetParent(null);
        m_MineCart.Dispose();

        GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + RoomNames.Room_42_MineCart_a.ToString());
    }

    // MISC

    private void FinalizeRoom()
    {
        m_ShortcutBlockage.SetActive(false);
        m_ShortcutDoor.SetLocked(false);
        // Same 90° rotation the ride's tween reaches, so a finalized room shows the blocker open
        // without animating.
        m_CartBlocker.localEulerAngles = new Vector3(90f, 0f, 0f);

        m_MineCart.Dispose();
        m_WamtorSparkblaster.Dispose();
        m_MineCartInteractable.Dispose();
    }

    private void MineCartGoOnComplete()
    {
        // Iterations -1 loops the sound without end; the field lets DisposeSelf clear it.
        m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, iterations: -1);
        m_MineCart.Go();

        // The overlay starts 1.75 s before the path ends and runs 1.5 s. On a 12 s path it runs
        // from 10.25 s to 11.75 s, finishing 0.25 s before arrival.
        DOTween.Sequence()
            .InsertCallback(m_MineCart.PathDuration - 1.75f, () =>
            {
                // Begin overlay transition towards end of lap - this generates a smoother transition when arriving at Room_42_a,
                // by the time the arrival page loads, the source room (this room) has already faded out.
                GameManager.Instance.ShowGameCameraOverlay(1.5f);
            });
    }

    // ROOM CLEANUP

    protected override void DisposeSelf()
    {
        if (m_WamtorSparkblaster) m_WamtorSparkblaster.OnInteracted -= HandleWamtorSparkblasterOnInteracted;
        if (m_ShortcutDoor) m_ShortcutDoor.OnLocked -= HandleShortcutDoorOnLocked;
        if (m_MineCartInteractable) m_MineCartInteractable.OnInteracted -= HandleInteractableOnInteracted;

        // Null-conditional because the loop only exists once the ride has begun.
        m_MineCartAudioObject?.Clear();
        m_MineCartAudioObject = null;
        m_MineCartLoopClip = null;

        base.DisposeSelf();
    }
}
