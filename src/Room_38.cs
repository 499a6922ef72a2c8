/*
 * Runs a room with a readable note and a one-time Penny cutscene. CheckObjects binds the note and
 * completes the room at once when the save shows the game was finished. PlayIn holds Penny still
 * and waits on the first trigger. That trigger locks player movement, plays dialogue and music,
 * moves the game camera into the cutscene container and calls CompleteRoom. When the camera
 * sequence ends, control returns and Penny walks to an end point, where a second trigger removes
 * her. OnComplete tears down the Penny objects and decides whether the QR interactable stays
 * usable.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_38 : Room
{
    [Header("Penny")]
    [Header("Room Specific")]
    [SerializeField] private NPC_Penny m_Penny;
    [SerializeField] private Transform m_CutsceneCameraContainer;
    [SerializeField] private GenericEventTrigger m_PennyEventTrigger;
    [SerializeField] private GenericEventTrigger m_PennyEndEventTrigger;
    [SerializeField] private Transform m_PennyEndLocation;

    [Header("Puzzle")]
    [SerializeField] private Interactable_Note m_Note;
    [SerializeField] private NoteDataID m_NoteData = NoteDataID.MINER_MURRAY_DOORS;

    [Header("QR")]
    [SerializeField] private Interactable m_QR;

    /// <summary>
    /// Kept so a new cutscene or DisposeSelf can kill the running sequence before it fires
    /// callbacks on a torn-down room.
    /// </summary>
    private Sequence m_PennySequence;

    // INHERITED METHODS

    protected override void CheckObjects()
    {
        base.CheckObjects();

        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;

        // A finished game skips the puzzle: the room is completed during setup.
        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.HasCompletedGame == true)
        {
            CompleteRoom();
        }
    }

    protected override void PlayIn()
    {
        // Penny cannot navigate until the cutscene ends; PennySequenceOnComplete turns her agent
        // back on.
        m_Penny.SetAgentEnabled(false);
        m_PennyEventTrigger.OnTriggered += HandlePennyEventOnTriggered;

        // PlayIn removes the QR interactable; only OnComplete subscribes a handler to it, and only
        // for a finished game.
        m_QR.Dispose();

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_PennyEventTrigger.Dispose();
        m_Penny.Dispose();
        m_PennyEndEventTrigger.Dispose();
        m_Note.SetSparklesActive(false);

        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.HasCompletedGame == true)
        {
            m_QR.OnInteracted += HandleQROnInteracted;
        }
        else
        {
            m_QR.Dispose();
        }

        base.OnComplete();
    }

    // INTERACTABLE METHODS

    private void HandleQROnInteracted(object sender, EventArgs e)
    {
        // Unsubscribing first means the toast opens once per room load, even if the interactable
        // is used again.
        m_QR.OnInteracted -= HandleQROnInteracted;

        ToastModalDataVO dataVO = new ToastModalDataVO(ModalToastType.QR_03);
        GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", dataVO);
    }

    // EVENT TRIGGERS

    private void HandlePennyEventOnTriggered(object sender, EventArgs e)
    {
        m_PennyEventTrigger.OnTriggered -= HandlePennyEventOnTriggered;

        // Any path in progress is cancelled and click-to-move is blocked for the cutscene;
        // PennySequenceOnComplete restores it.
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.SetActiveClickToMove(false);

        m_Penny.Talk();

        // Dialogue
        AudioObject dialogueAudioObject = GameManager.Instance.AudioManager.Play("Audio/Cutscenes/Penny/DIA/DIA_Penny_Reveal", AudioObjectType.SOUND_EFFECT, 0, false);
        GameManager.Instance.AudioManager.Play("Audio/Cutscenes/Penny/MUS/MUS_Penny_Reveal", AudioObjectType.SOUND_EFFECT, 0, false);

        // Subtitles appear 2 s in and last for the dialogue clip's length minus 18 s; a 25 s clip
        // shows them for 7 s.
        DOTween.Sequence()
            .InsertCallback(2f, () =>
            {
                // 0:00.0 - TEXT: I found the way.
                // 0:02.0 - TEXT: You can't look up... If you don't have... eyes.
                GameManager.Instance.ShowSubtitles("Я нашла выход.\nТы не можешь смотреть вверх… Если у тебя нет… глаз.", dialogueAudioObject.AudioClip.length - 18f);
            });

        // Camera
        Transform gameCameraContainer = GameManager.Instance.GameCamera.DetatchCamera();
        gameCameraContainer.SetParent(m_CutsceneCameraContainer);

        if (m_PennySequence != null) m_PennySequence.Kill();
        // Timeline: 0–2 s camera slides in, 0.5–2 s it rotates and FOV goes to 29; 6–9 s Penny
        // turns 180° from her current heading, 6–13 s FOV narrows to 22; she laughs at 10 s. The
        // FOV tween ends last, so OnComplete fires at 13 s.
        m_PennySequence = DOTween.Sequence()
            .Insert(0f, gameCameraContainer.DOLocalMove(Vector3.zero, 2f).SetEase(Ease.InOutSine))
            .Insert(.5f, gameCameraContainer.DOLocalRotate(Vector3.zero, 1.5f).SetEase(Ease.InOutSine))
            .Insert(.5f, GameManager.Instance.GameCamera.Camera.DOFieldOfView(29f, 1.5f).SetEase(Ease.InOutSine))
            .Insert(6f, m_Penny.transform.DOLocalRotate(new Vector3(0f, 180f, 0f), 3f).SetEase(Ease.InOutSine).SetRelative())
            .Insert(6f, GameManager.Instance.GameCamera.Camera.DOFieldOfView(22f, 7f).SetEase(Ease.InOutSine))
            .InsertCallback(10f, m_Penny.Laugh)
            .OnComplete(PennySequenceOnComplete);

        // The room is completed when the cutscene starts, not when it ends.
        CompleteRoom();
    }

    private void PennySequenceOnComplete()
    {
        // Camera reattaches over 1.5 s while the FOV eases to 20 over the same time.
        GameManager.Instance.GameCamera.AttatchCamera(1.5f);
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(20f, 1.5f).SetEase(Ease.InOutSine);

        GameManager.Instance.Player.SetActiveClickToMove(true);

        // The end trigger is only listened to from here, so Penny is removed only after her walk
        // has begun.
        m_PennyEndEventTrigger.OnTriggered += HandlePennyEndEventOnTriggered;
        m_Penny.SetAgentEnabled(true);
        m_Penny.MoveTo(m_PennyEndLocation.position);
        m_Penny.Walk();
    }

    private void HandlePennyEndEventOnTriggered(object sender, EventArgs e)
    {
        m_PennyEndEventTrigger.OnTriggered -= HandlePennyEndEventOnTriggered;

        m_Penny.Dispose();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }

    // ROOM CLEANUP

    protected override void DisposeSelf()
    {
        // Unity's bool check skips objects that are already destroyed.
        if (m_Note) m_Note.OnInteracted -= HandleNoteOnInteracted;
        if (m_PennyEventTrigger) m_PennyEventTrigger.OnTriggered -= HandlePennyEventOnTriggered;

        if (m_PennySequence != null) m_PennySequence.Kill();
        m_PennySequence = null;

        base.DisposeSelf();
    }
}
