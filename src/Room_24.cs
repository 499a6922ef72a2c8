/*
 * Stages an intro scene for an NPC on the first visit to this room. PlayIn hides the booth, stores
 * the figure's position and drops it 4 units out of sight. The trigger raises it back, freezes and
 * moves the player, takes over the camera, and runs a timed sequence of animation, dialogue and
 * camera return. StartRoom is called as soon as the scene begins, and DisposeSelf kills the tweens
 * and sequence.
 */
using DG.Tweening;
using UnityEngine;

public class Room_24 : Room
{
    [Header("Doc!")]
    [Header("[Room Specific]")]
    [SerializeField] private NPC_Booth m_DocBooth;
    [SerializeField] private Transform m_Doc;
    [SerializeField] private Animator m_DocAnimator;
    [SerializeField] private GenericEventTrigger m_DocEventTrigger;
    [SerializeField] private Transform m_DocCameraLocation;
    [SerializeField] private Transform m_DocBanditLocation;

    private Vector3 m_DocInitialPosition;
    private Sequence m_DocSequence;

    protected override void PlayIn()
    {

        if (!m_DataVO.IsStarted)
        {
            m_DocBooth.SetActive(false);
            m_DocAnimator.SetTrigger("Initial");
            // The position is saved before the drop; the handler is only subscribed on this
            // branch, so it always reads a stored value.
            m_DocInitialPosition = m_Doc.position;
            m_Doc.position += Vector3.down * 4;

            m_DocEventTrigger.OnTriggered += HandleDocEventOnTriggered;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Banker
        m_DocEventTrigger.Dispose();
        m_DocAnimator.SetTrigger("Idle");

        base.OnComplete();
    }

    private void HandleDocEventOnTriggered(object sender, System.EventArgs e)
    {
        m_DocEventTrigger.OnTriggered -= HandleDocEventOnTriggered;

        if (m_Doc != null)
            m_Doc.DOKill();
        m_Doc.DOMove(m_DocInitialPosition, 1.75f).SetEase(Ease.OutSine);

        // Freezes the player
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.SetActiveClickToMove(false);
        GameManager.Instance.Player.SendToLocation(m_DocBanditLocation.position);

        // Take control of the camera
        var _camera = GameManager.Instance.GameCamera.DetatchCamera();
        _camera.SetParent(m_DocCameraLocation);
        _camera.DOLocalMove(Vector3.zero, 1.5f);
        _camera.DOLocalRotate(Vector3.zero, 1.25f).SetDelay(0.25f).SetEase(Ease.InOutSine);
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(29, 1.5f);

        GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_HelloDoc", AudioObjectType.MUSIC);

        // Any earlier sequence is killed first so two timelines never drive the animator at once.
        m_DocSequence?.Kill();
        m_DocSequence = DOTween.Sequence();

        // Callback times add up to 2 s for Activate, 2.25 s for the intro line, and 9.25 s for the
        // camera return.
        var _delay = 2f;
        m_DocSequence.InsertCallback(_delay, () =>
        {
            m_DocAnimator.SetTrigger("Activate");
        });

        _delay += 0.25f;
        m_DocSequence.InsertCallback(_delay, () =>
        {
            var _audioObject = GameManager.Instance.AudioManager.Play("Audio/DIA/Doc/DIA_Doc_Intro_01", AudioObjectType.SOUND_EFFECT);
            // Subtitles last 0.25 s less than the clip, so they clear just before the audio ends.
            GameManager.Instance.ShowSubtitles("Ты должен тщательно беречь свои нити.\nКонечно, я могу их починить.", _audioObject.AudioClip.length - 0.25f);

            m_DocAnimator.SetTrigger("Intro");
        });

        _delay += 7;
        m_DocSequence.InsertCallback(_delay, () =>
        {
            // Give camera possession back
            m_DocAnimator.SetTrigger("Idle");
            GameManager.Instance.GameCamera.Camera.DOFieldOfView(20, 1f);
            GameManager.Instance.GameCamera.AttatchCamera(1.0f);
            m_DocBooth.SetActive(true);
            GameManager.Instance.Player.SetActiveClickToMove(true);
        });

        // The room is started right away rather than at the end of the timeline, so the started
        // state is set even if the scene is cut short.
        StartRoom();

    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        if (m_DocEventTrigger)
            m_DocEventTrigger.OnTriggered -= HandleDocEventOnTriggered;

        // Killing the tweens and sequence here stops pending callbacks from touching the camera,
        // player or animator after disposal.
        m_Doc.DOKill();
        m_DocSequence?.Kill();

        m_DocSequence = null;

        base.DisposeSelf();
    }
}
