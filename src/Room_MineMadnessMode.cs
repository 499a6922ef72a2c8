/*
 * Runs the start room of Mine Madness mode. PlayIn sets the game state, resets music and ambience,
 * fades in, puts the player back at the default start without the blaster, and hooks the targets
 * and the blaster pickup. Picking up the blaster enables the cart. Boarding the cart raises the
 * blocking wall after a delay, starts the cart music and swings the blocker, and then the cart
 * sets off with a looping sound. When the ride ends, the cart is disposed and Room_42_MineCart_a
 * loads. Hitting every target completes the room.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_MineMadnessMode : Room
{
    [Header("[Room Specific]")]
    [SerializeField] MineCart m_MineCart = null;
    [SerializeField] Transform m_TrackStartPoint = null;
    [SerializeField] Transform m_TrackEndPoint = null;
    [SerializeField] Interactable m_MineCartInteractable = null;
    [SerializeField] Transform m_CartBlocker = null;
    [SerializeField] Transform m_CartBlockingWall = null;
    [SerializeField] Interactable m_WamtorSparkblaster = null;
    [Header("Targets")]
    [SerializeField] Target_Projectile[] m_Targets = null;

    private AudioClip m_MineCartLoopClip;
    private AudioObject m_MineCartAudioObject;

    private int m_TargetCount;
    private int m_TargetsHit;
    /// <summary>
    /// A completed room is ridden again all the same (the next lap of Mine Madness, a death
    /// reload).
    /// </summary>
    protected override void OnComplete()
    {
        PlayIn();
    }

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // The total is reset here, and every projectile target must be hit once for the room to
        // complete.
        m_TargetCount = m_Targets.Length;
        m_TargetsHit = 0;
    }
    protected override void PlayIn()
    {
        // PlayIn is also run again from OnComplete, so everything below must put the room back to
        // its starting state.
        GameManager.Instance.SetGameState(GameState.MINE_MADNESS);

        // Handle audio
        GameManager.Instance.RoomManager.StopMineCartMusic();
        GameManager.Instance.RoomManager.ResetAmbience();

        GameManager.Instance.ShowGameCameraOverlayImmediate();
        GameManager.Instance.HideGameCameraOverlay(1.5f);
        GameManager.Instance.GameCamera.SetActiveSpotlight(true);
        GameManager.Instance.GameCamera.AttachCameraImmediate();

        GameManager.Instance.Player.transform.SetParent(null);
        GameManager.Instance.Player.gameObject.SetActive(true);
        GameManager.Instance.Player.Disable3rdPerson();
        GameManager.Instance.Player.DropDownImmediate(true);
        GameManager.Instance.Player.EnableAllControls();
        GameManager.Instance.Player.SetActiveInteraction(true);
        // Both the target rotation and the transform are set to the start pose, so the player
        // faces the same way after later rotation updates.
        GameManager.Instance.Player.SetTargetRotation(DefaultStartLocation.rotation);
        GameManager.Instance.Player.Animator.SetTrigger("Idle");
        // The player starts unarmed until the blaster on the floor is picked up.
        GameManager.Instance.Player.Animator.SetBool("HasWamtor", false);
        GameManager.Instance.Player.transform.position = DefaultStartLocation.position;
        GameManager.Instance.Player.transform.eulerAngles = DefaultStartLocation.eulerAngles;

        // Setup room objects
        m_MineCartInteractable.SetActive(false);
        // The cart's path runs from the start marker to the end marker. The cart only moves once
        // Go is called after boarding.
        m_MineCart.SetPath(m_TrackStartPoint.position, m_TrackEndPoint.position);

        // The loop clip is fetched on each PlayIn and released in DisposeSelf.
        m_MineCartLoopClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/SFX/MineCart/SFX_MineCart_Loop");

        for (var i = 0; i < m_Targets.Length; i++)
            m_Targets[i].TargetOnHit += HandleTargetOnHit;

        m_WamtorSparkblaster.OnInteracted += HandleWamtorSparkblasterOnInteracted;

        base.PlayIn();
    }
    private void HandleWamtorSparkblasterOnInteracted(object sender, EventArgs e)
    {
        // The pickup works only once, and the cart interactable is enabled only after it, so the
        // blaster must be taken before the cart.
        m_WamtorSparkblaster.OnInteracted -= HandleWamtorSparkblasterOnInteracted;

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Sparkblaster", AudioObjectType.SOUND_EFFECT, 0, false);
        GameManager.Instance.Player.EquipWamptorSparkblaster();
        m_WamtorSparkblaster.Dispose();

        m_MineCartInteractable.OnInteracted += HandleInteractableOnInteracted;
        m_MineCartInteractable.SetActive(true);
    }
    private void HandleTargetOnHit(object sender, EventArgs e)
    {
        (sender as Target_Projectile).TargetOnHit -= HandleTargetOnHit;

        // For example, with 5 targets the fifth hit reaches the total and completes the room.
        m_TargetsHit++;

        if (m_TargetsHit >= m_TargetCount)
            CompleteRoom();
    }
    private void HandleInteractableOnInteracted(object sender, EventArgs e)
    {
        // The cart interactable is switched off at once so the cart cannot be boarded a second
        // time.
        m_MineCartInteractable.OnInteracted -= HandleInteractableOnInteracted;
        m_MineCartInteractable.SetActive(false);

        GameManager.Instance.Player.SetExit3rdPerson(false);
        GameManager.Instance.Player.CancelPath();

        m_MineCart.OnEntered += HandleMineCardOnEntered;
        m_MineCart.Enter(false);

        GameManager.Instance.Player.SetWamtorFake(false);
    }
    private void HandleMineCardOnEntered(object sender, EventArgs e)
    {
        m_MineCart.OnEntered -= HandleMineCardOnEntered;

        // Any tween still running on the wall is killed first so that a replay does not stack
        // rises. The wall then starts rising to world Y 10 after 5 s, taking 4 s. The sound
        // callback at 5 s lines up with the start of the rise.
        m_CartBlockingWall.DOKill();

        m_CartBlockingWall
            .DOMoveY(10f, 4f)
            .SetDelay(5f)
            .SetEase(Ease.InSine);

        Sequence s = DOTween.Sequence();
        s.InsertCallback(5f, () =>
        {
            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp", AudioObjectType.SOUND_EFFECT, 0, false);
        });

        GameManager.Instance.RoomManager.PlayMineCartMusic();

        // The end handler is subscribed before the cart moves, so the room change cannot be
        // missed.
        m_MineCart.OnEnded += HandleMineCartOnEnded;

        // The blocker turns 90° on X over 2 s, and the cart sets off only once that turn has
        // finished.
        m_CartBlocker
            .DOLocalRotate(new Vector3(90, 0, 0), 2f)
            .OnComplete(MineCartGoOnComplete);
    }
    private void HandleMineCartOnEnded(object sender, EventArgs e)
    {
        m_MineCart.OnEnded -= HandleMineCartOnEnded;

        GameManager.Instance.Player.transform.SetParent(null);

        m_MineCart.Dispose();

        GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + RoomNames.Room_42_MineCart_a.ToString(), false);
    }
    private void MineCartGoOnComplete()
    {
        // The loop's audio object is kept so DisposeSelf can clear it.
        m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1);
        m_MineCart.Go();

        Sequence s = DOTween.Sequence();
        // The overlay is shown 1.75 s before the cart's path ends. For example, with a 30 s path
        // it appears at 28.25 s after Go.
        s.InsertCallback(m_MineCart.PathDuration - 1.75f, () =>
        {
            GameManager.Instance.ShowGameCameraOverlay(1.5f);
        });
    }
    protected override void DisposeSelf()
    {
        // The looping cart sound is cleared and both references are dropped before the base
        // teardown.
        m_MineCartAudioObject?.Clear();
        m_MineCartAudioObject = null;

        m_MineCartLoopClip = null;

        base.DisposeSelf();
    }
}
