/*
 * Runs a room that introduces the banker booth. CheckObjects also checks the locked door for one
 * named room. When the trigger fires, player movement is locked, the player is sent to a set spot,
 * and the camera is detached and tweened onto an anchor while music plays. A DOTween sequence then
 * runs a fixed timeline, worked out below. The toast's play-out re-enables the booth and
 * click-to-move. CompleteRoom is called at trigger time while the timeline keeps running.
 */
using DG.Tweening;
using UnityEngine;

public class Room_08 : Room
{
    [Header("Banker!")]
    [Header("[Room Specific]"), SerializeField]
    private NPC_Booth m_BankerBooth = null;
    [SerializeField]
    private GenericEventTrigger m_BankerEventTrigger = null;
    [SerializeField]
    private Transform m_BankerCameraLocation = null;
    [SerializeField]
    private Transform m_BankerBanditLocation = null;

    private Sequence m_BankerSequence = null;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        CheckLockedDoor(RoomNames.Room_11_DarkHallVertical_a);
    }

    protected override void PlayIn()
    {
        m_BankerBooth.SetActive(false);
        // The booth starts inactive in its initial pose; only the toast handler sets it active
        // again.
        m_BankerBooth.Initial();

        m_BankerEventTrigger.OnTriggered += HandleBankerEventOnTriggered;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_BankerEventTrigger.Dispose();
        m_BankerBooth.Idle();

        base.OnComplete();
    }

    private void HandleBankerEventOnTriggered(object sender, System.EventArgs e)
    {
        m_BankerEventTrigger.OnTriggered -= HandleBankerEventOnTriggered;

        // Lock Player Movement
        GameManager.Instance.Player.CancelPath();
        // The current path is cancelled first, so SendToLocation is not competing with a
        // click-to-move target.
        GameManager.Instance.Player.SetActiveClickToMove(false);
        GameManager.Instance.Player.SendToLocation(m_BankerBanditLocation.position);


        // Animate Camera
        Transform cameraTransform = GameManager.Instance.GameCamera.DetatchCamera();

        // After reparenting, local zero is the anchor itself, so the tweens below move the camera
        // exactly onto it.
        cameraTransform.SetParent(m_BankerCameraLocation);

        // Move Camera!
        cameraTransform.DOLocalMove(Vector3.zero, 1.5f);
        // The rotation waits 0.5 s and takes 1 s, so it ends at 1.5 s together with the move and
        // the field-of-view change.
        cameraTransform.DOLocalRotate(Vector3.zero, 1f).SetDelay(0.5f);
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(29f, 1.5f);

        GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_HelloBanker", AudioObjectType.MUSIC);

        m_BankerSequence?.Kill();
        m_BankerSequence = DOTween.Sequence();

        // Activate!
        float time = 2.3f;

        // The timeline: activate at 2.3 s, dialogue at 2.55 s, camera restore at 9.55 s, toast at
        // 10.3 s.
        m_BankerSequence.InsertCallback(time, () => m_BankerBooth.Activate());

        time += 0.25f;

        // Play Dialog
        m_BankerSequence.InsertCallback(time, delegate
        {
            AudioObject clip = GameManager.Instance.AudioManager.Play("Audio/DIA/Banker/DIA_Banker_Intro_01");

            // The subtitle lasts 0.25 s less than the clip it is read from.
            GameManager.Instance.ShowSubtitles("Ах! Бандит! Ты справился, отлично!\nДобро пожаловать в мою скромную кабинку.\nВсё, что у меня оставишь, будет покорно ждать тут.", clip.AudioClip.length - 0.25f);

            m_BankerBooth.Intro();
        });

        // A fixed 7 s, not tied to the dialogue clip's length.
        time += 7f;

        // Restore Camera
        m_BankerSequence.InsertCallback(time, delegate
        {
            m_BankerBooth.Idle();
            GameManager.Instance.GameCamera.Camera.DOFieldOfView(20f, 1f);
            // The field of view goes back to 20 while the camera reattaches over the same 1 s.
            GameManager.Instance.GameCamera.AttatchCamera(1f);
        });

        time += 0.75f;

        // Reenable Player Movement
        m_BankerSequence.InsertCallback(time, delegate
        {
            GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.BANK_ON_IT)).OnPlayOutComplete += HandleToastControllerOnPlayOutComplete;
        });

        // The room is marked complete immediately; the rest of the cutscene runs from the
        // sequence.
        CompleteRoom();
    }

    private void HandleToastControllerOnPlayOutComplete(object sender, System.EventArgs e)
    {
        (sender as ToastModalController).OnPlayOutComplete -= HandleToastControllerOnPlayOutComplete;

        m_BankerBooth.SetActive(true);

        GameManager.Instance.Player.SetActiveClickToMove(true);
    }

    protected override void DisposeSelf()
    {
        if (m_BankerEventTrigger)
            m_BankerEventTrigger.OnTriggered -= HandleBankerEventOnTriggered;

        // Killing the sequence stops any pending callbacks from firing after the room is disposed.
        m_BankerSequence?.Kill();
        m_BankerSequence = null;

        base.DisposeSelf();
    }
}
