/*
 * Plays a scripted mine-cart ride. PlayIn builds one DOTween sequence: at 1 s it drops the player
 * in, and at 2 s it fades out the overlay, seats the cart on the path, starts a looping cart sound
 * and plays the path. Near the path's end it brings the overlay back and fades the loop out. Hits
 * on targets and target walls are counted, and the room completes once all are hit, provided the
 * save marks the previous room complete. When the path tween finishes, the cart is disposed and
 * m_NextRoom loads.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_MineMadness : Room
{
    [Header("[Room Specific]")]
    [SerializeField] MineCart m_MineCart = null;
    [SerializeField] DOTweenPath m_TrackPath = null;
    [Header("Targets")]
    [SerializeField] Target_Projectile[] m_Targets = null;
    [SerializeField] Target_ProjectileWall[] m_TargetWalls = null;
    [Header("Rooms")]
    [SerializeField] RoomNames m_NextRoom;

    private AudioClip m_MineCartLoopClip;
    private AudioObject m_MineCartAudioObject;

    private int m_TargetCount;
    private int m_TargetsHit;

    private Sequence m_Sequence;

    public override void Awake()
    {
        m_MineCartLoopClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/SFX/MineCart/SFX_MineCart_Loop");
    }

    public override void Start()
    {
    }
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

        GameManager.Instance.Player.SetExit3rdPerson(false);

        // Each wall counts as one hit, just like a single target. For example, 4 targets plus 2
        // walls means 6 hits are needed. The hit count restarts at zero here.
        m_TargetCount = m_Targets.Length + m_TargetWalls.Length;
        m_TargetsHit = 0;
    }
    protected override void PlayIn()
    {
        GameManager.Instance.ShowGameCameraOverlayImmediate();

        m_Sequence = DOTween.Sequence();
        m_Sequence.InsertCallback(1f, () =>
        {
            GameManager.Instance.Player.DropDownImmediate(false);
        });
        m_Sequence.InsertCallback(2f, () =>
        {
            GameManager.Instance.HideGameCameraOverlay(1f);

            m_MineCart.Enter(true);
            // DOTweenPath moves its own transform, so parenting the cart to it with a zeroed local
            // pose makes the cart ride the path from its origin.
            m_MineCart.transform.SetParent(m_TrackPath.transform);
            m_MineCart.transform.localPosition = Vector3.zero;
            m_MineCart.transform.localEulerAngles = Vector3.zero;

            // The returned audio object is kept so the loop can be faded in TrackPathOnComplete
            // and cleared in DisposeSelf.
            m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1);

            // The completion handler is attached before DOPlay, so the room change runs when the
            // path finishes.
            m_TrackPath.tween.OnComplete(MineCartOnComplete);
            m_TrackPath.DOPlay();
        });
        // The path starts at the 2 s mark, so this callback fires 1.75 s before it ends. For
        // example, with a 20 s path it fires at 2 + 18.25 = 20.25 s.
        m_Sequence.InsertCallback(2f + (m_TrackPath.duration - 1.75f), () =>
        {
            TrackPathOnComplete();
        });

        for (var i = 0; i < m_Targets.Length; i++)
            m_Targets[i].TargetOnHit += HandleTargetOnHit;

        for (var i = 0; i < m_TargetWalls.Length; i++)
            m_TargetWalls[i].TargetsOnHit += HandleTargetOnHit;

        base.PlayIn();
    }
    private void HandleTargetOnHit(object sender, EventArgs e)
    {
        // The sender can be a single target or a target wall. Whichever it is gets unsubscribed,
        // so each source adds to the count only once per PlayIn.
        var target = sender as Target_Projectile;
        if (target)
        {
            target.TargetOnHit -= HandleTargetOnHit;
        }
        else
        {
            var targetWall = sender as Target_ProjectileWall;
            if (targetWall)
            {
                targetWall.TargetsOnHit -= HandleTargetOnHit;
            }
        }

        m_TargetsHit++;

        // Completion needs two things: every target and wall hit, and the save entry whose ID
        // matches the previous room marked complete.
        if (m_TargetsHit >= m_TargetCount && GameManager.Instance.GameData.CurrentSaveFile.Rooms.Exists(r => r.ID == GameManager.Instance.RoomManager.PreviousRoomID && r.IsComplete))
            CompleteRoom();
    }
    private void TrackPathOnComplete()
    {
        GameManager.Instance.ShowGameCameraOverlay(1.5f);
        // The loop fades to silence over the same 1.5 s as the overlay.
        m_MineCartAudioObject?.AudioSource.DOFade(0f, 1.5f);
    }
    private void MineCartOnComplete()
    {
        // The player is unparented before the cart is disposed and the next room is loaded by its
        // enum name under the Rooms/ prefix.
        GameManager.Instance.Player.transform.SetParent(null);

        m_MineCart.Dispose();

        GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + m_NextRoom.ToString(), false);
    }
    protected override void DisposeSelf()
    {
        // Killing the sequence stops its pending callbacks from running after the room is torn
        // down.
        m_Sequence?.Kill();
        m_Sequence = null;

        m_MineCartAudioObject?.Clear();
        m_MineCartAudioObject = null;

        m_MineCartLoopClip = null;

        base.DisposeSelf();
    }
}
