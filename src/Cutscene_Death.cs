/*
 * Plays a death jumpscare on a camera container moved between two marker transforms. Awake hides
 * the content and parks the container at the start marker. DoDeathSequence shows the content and
 * builds a DOTween sequence. After 2 seconds the sequence fires the jumpscare effects while moving
 * and rotating the container to the end marker over 0.45 seconds. On completion it hides the
 * content, sets the FOV to 20 and raises OnComplete. Disposal kills any running sequence.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class Cutscene_Death : KMonoBehaviour
{
    [SerializeField] private GameObject m_Content = null;
    [SerializeField] private Transform m_CameraContainer = null;
    [SerializeField] private Transform m_CameraStartLocation = null;
    [SerializeField] private Transform m_CameraEndLocation = null;

    private Sequence m_Sequence = null;

    public Transform CameraContainer { get => m_CameraContainer; }

    public event EventHandler OnComplete = null;

    #region Unity Functions

    public override void Awake()
    {
        base.Awake();

        m_Content.SetActive(false);

        m_CameraContainer.position = m_CameraStartLocation.position;
        m_CameraContainer.eulerAngles = m_CameraStartLocation.eulerAngles;
    }

    public override void Start()
    {
        base.Start();
    }

    #endregion

    public void DoDeathSequence()
    {
        m_Content.SetActive(true);

        // Resets the pose again so a repeated death starts from the start marker rather than from
        // the previous end pose.
        m_CameraContainer.position = m_CameraStartLocation.position;
        m_CameraContainer.eulerAngles = m_CameraStartLocation.eulerAngles;

        float kJumpscareStart = 2.0f;

        // Killing any running sequence first stops two sequences from driving the container at
        // once.
        KillSequence();

        m_Sequence = DOTween.Sequence();

        // The callback and both tweens are inserted at 2.0 s so they begin together. The sequence
        // lasts 2.45 s, and SequenceOnComplete runs at that point.
        m_Sequence.InsertCallback(kJumpscareStart, InitialSequenceCallback);

        m_Sequence.Insert(kJumpscareStart, m_CameraContainer.DOMove(m_CameraEndLocation.position, 0.45f).SetEase(Ease.Linear));
        m_Sequence.Insert(kJumpscareStart, m_CameraContainer.DORotate(m_CameraEndLocation.eulerAngles, 0.45f).SetEase(Ease.Linear));

        m_Sequence.OnComplete(SequenceOnComplete);
    }

    #region Sequence Callbacks

    private void InitialSequenceCallback()
    {
        GameManager.Instance.HideGameCameraOverlayImmediate();
        GameManager.Instance.StrobeGameCameraOverlay(0.35f);

        GameManager.Instance.AudioManager.Play("Audio/SFX/Death/SFX_Death_Jumpscare", AudioObjectType.SOUND_EFFECT, 0, false);

        GameManager.Instance.GameCamera.ShakeCamera(0.45f, 0.5f, 30, 90.0f, false);

        // Narrows the FOV to 39 for the jumpscare. SequenceOnComplete later sets it to 20.
        GameManager.Instance.GameCamera.Camera.fieldOfView = 39.0f;
    }

    #endregion

    #region Helper Functions

    private void KillSequence()
    {
        if (m_Sequence != null)
        {
            m_Sequence.Kill();
        }

        m_Sequence = null;
    }

    private void SequenceOnComplete()
    {
        m_Content.SetActive(false);

        GameManager.Instance.GameCamera.Camera.fieldOfView = 20.0f;

        OnComplete.Send(this);
    }

    protected override void DisposeSelf()
    {
        // Kills the sequence before base disposal so its callbacks no longer run on this object.
        KillSequence();

        base.DisposeSelf();
    }

    #endregion
}
