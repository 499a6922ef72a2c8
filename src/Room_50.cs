/*
 * Plays a one-time graveyard cutscene on the first visit, then leaves a room where the undertaker
 * greets the player, the coffin gives a line, and a note and a cork-shot lever can be used.
 * Control runs through a chain of trigger and animation-event handlers: the entry trigger walks
 * the undertaker to a mark, arriving there hands the game camera to the room and starts the
 * execution animations, their events punch the camera, and their end walks the undertaker back
 * into the quest dialogue. Each handler unsubscribes itself before acting, so each step runs once
 * per visit. The detached camera is shared by every step until it is reattached and StartRoom
 * runs.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_50 : Room {

    [SerializeField, Header("Cutscene"), Header("Room Specific")]
    private GenericEventTrigger m_CutsceneEventTrigger = null;

    [SerializeField]
    private GenericEventTrigger m_UndertakerEventTrigger = null;

    [SerializeField]
    private GenericEventTrigger m_UndertakerDialogueEventTrigger = null;

    [SerializeField]
    private Transform m_UndertakerStartLocation = null;

    [SerializeField]
    private Transform m_UndertakerEndLocation = null;

    [SerializeField]
    private CutsceneEvents m_CutsceneEvents = null;

    [SerializeField]
    private Animator m_AnimatorPuppetExecution = null;

    [SerializeField]
    private Animator m_AnimatorUndertakerExecution = null;

    [SerializeField]
    private Transform m_ExecutionCameraContainer = null;

    [SerializeField]
    private Transform m_ExecutionEndCameraContainer = null;

    [SerializeField]
    private Transform m_BanditCutsceneLocation = null;

    [SerializeField]
    private Transform m_DialogueCameraContainer = null;

    [SerializeField]
    private GameObject m_NavMeshObstacles = null;

    [SerializeField]
    private GameObject[] m_PuppetStrings = null;

    [SerializeField]
    private GameObject[] m_SceneActiveObjects = null;

    [SerializeField]
    private NoteDataID m_NoteData = NoteDataID.MISS_UNDERTAKER_PROPER_FOLK;

    [SerializeField, Header("Undertaker")]
    private NPC_Undertaker m_Undertaker = null;

    [SerializeField, Header("Cork Shot")]
    private Interactable_Lever_CorkShot m_Lever = null;

    [SerializeField]
    private RoomNames[] m_CorkShotRooms = null;

    // Secret (tm&mm)
    [SerializeField, Header("Secret (tm&mm)")]
    private Interactable m_Coffin = null;

    // Notes
    [SerializeField, Header("Notes")]
    private Interactable_Note m_Note = null;

    /// <summary>
    /// Set only when the cutscene detaches the game camera, so it stays null on visits where the
    /// cutscene never reaches that point; DisposeSelf tests it for that reason.
    /// </summary>
    private Transform m_GameCamera = null;
    /// <summary>
    /// Audio handles are kept so DisposeSelf can clear them if the room is disposed while they are
    /// still playing.
    /// </summary>
    private AudioObject m_UndertakerDialogue = null;
    private AudioObject m_UndertakerCutsceneSFX = null;
    /// <summary>
    /// Both clips are fetched once in Init, played later by EnableExecute and BeginDialogue, and
    /// released in DisposeSelf.
    /// </summary>
    private AudioClip m_UndertakerDialogueAudioClip = null;
    private AudioClip m_UndertakerCutsceneSFXAudioClip = null;
    private Sequence m_CutsceneSequence = null;

    public override void Init(object _data) {
        base.Init(_data);

        m_UndertakerDialogueAudioClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/DIA/DIA_Undertaker_SkeletonKey");
        m_UndertakerCutsceneSFXAudioClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/SFX/SFX_Undertaker_SkeletonKey");
    }

    protected override void CheckObjects() {
        base.CheckObjects();

        // The lever is given its list of target rooms only when it is already active.
        if (m_Lever.IsActive) {

            m_Lever.AttachRooms(m_CorkShotRooms);
        }

        // A room not yet complete is marked complete once the saved key stats contain the key ID
        // for Room_62_Finale, so the cutscene is not offered after that point.
        if (!m_DataVO.IsComplete) {

            if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(GetKeyRoomID(RoomNames.Room_62_Finale))) {

                m_DataVO.IsComplete = true;
            }
        }

        m_Note.SetNoteData(m_NoteData);
        // Subscribed here and removed in DisposeSelf.
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn() {

        // Every visit starts with the undertaker on the start mark, whether or not the cutscene
        // will run.
        m_Undertaker.transform.position = m_UndertakerStartLocation.position;
        m_Undertaker.transform.eulerAngles = m_UndertakerStartLocation.eulerAngles;

        // The coffin handler unsubscribes itself, so its line plays at most once per visit.
        m_Coffin.OnInteracted += HandleCoffinOnInteracted;

        // Before the room is started, the undertaker waits silently and the entry trigger is
        // armed; otherwise the cutscene is skipped and the undertaker greets.
        if (!m_DataVO.IsStarted) {

            m_Undertaker.DisableGreetings();
            m_Undertaker.Idle();

            m_CutsceneEventTrigger.OnTriggered += HandleCutsceneEventOnTriggered;

        } else {

            m_Undertaker.EnableGreetings();

            // The agent is switched off before the pose is set again, leaving the undertaker
            // parked on the start mark.
            m_Undertaker.SetAgentEnabled(false);

            m_Undertaker.transform.position = m_UndertakerStartLocation.position;
            m_Undertaker.transform.eulerAngles = m_UndertakerStartLocation.eulerAngles;

            // Each object flips from its authored state rather than being set to a fixed value;
            // for example, an object saved active becomes inactive and one saved inactive appears.
            for (int i = 0; i < m_SceneActiveObjects.Length; i++) {

                var obj = m_SceneActiveObjects[i];
                obj.SetActive(!obj.activeSelf);
            }
        }

        base.PlayIn();
    }

    protected override void OnComplete() {

        // On completion the undertaker, the puppet rig and every scene-active object are hidden,
        // whatever state the toggle above left them in.
        m_Undertaker.gameObject.SetActive(false);
        m_AnimatorPuppetExecution.gameObject.SetActive(false);

        for (int i = 0; i < m_SceneActiveObjects.Length; i++) {

            m_SceneActiveObjects[i].SetActive(false);
        }

        base.OnComplete();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e) {

        m_Note.ShowNote();
    }

    private void HandleCoffinOnInteracted(object sender, EventArgs e) {

        m_Coffin.OnInteracted -= HandleCoffinOnInteracted;

        m_Undertaker.Talk();

        var dialogue = GameManager.Instance.AudioManager.Play("Audio/DIA/Undertaker/DIA_Undertaker_SillyBandit", AudioObjectType.SOUND_EFFECT);
        // The subtitle lasts the clip length minus 0.25 s, so a 3 s clip shows text for 2.75 s and
        // it clears just before the voice ends.
        GameManager.Instance.ShowSubtitles("Глупышка Бандит! Ты пока не можешь его открыть!", dialogue.AudioClip.length - 0.25f, false);
    }

    private void HandleCutsceneEventOnTriggered(object sender, EventArgs e) {

        m_CutsceneEventTrigger.OnTriggered -= HandleCutsceneEventOnTriggered;

        // The player is stopped and loses click-to-move here; HandleUndertakerDialogueOnComplete
        // is the only place that gives it back.
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.SetActiveClickToMove(false);

        // The arrival trigger is armed before the walk starts, so reaching the end mark cannot be
        // missed.
        m_UndertakerEventTrigger.OnTriggered += HandleUndertakerEventOnTriggered;
        m_Undertaker.MoveTo(m_UndertakerEndLocation.position);
        m_Undertaker.Walk();
    }

    private void HandleUndertakerEventOnTriggered(object sender, EventArgs e) {

        m_UndertakerEventTrigger.OnTriggered -= HandleUndertakerEventOnTriggered;

        // Snapped onto the end mark's exact position and rotation and parked, so the execution
        // animation starts from a fixed pose.
        m_Undertaker.transform.position = m_UndertakerEndLocation.position;
        m_Undertaker.transform.eulerAngles = m_UndertakerEndLocation.eulerAngles;

        m_Undertaker.SetAgentEnabled(false);
        m_Undertaker.Idle();

        // The camera leaves the game's control and is parented to the execution container;
        // tweening its local position and rotation to zero lands it on that container's pose.
        m_GameCamera = GameManager.Instance.GameCamera.DetatchCamera();

        m_GameCamera.SetParent(m_ExecutionCameraContainer);

        // Stops tweens already on the camera transform so they cannot fight the new ones.
        m_GameCamera.DOKill();
        m_GameCamera.DOLocalMove(Vector3.zero, 2.0f).SetEase(Ease.InSine);
        // Rotation waits 1 s and then takes 1 s, finishing together with the 2 s move and the 2 s
        // tween to a field of view of 28. That tween's completion fires EnableExecute, so the
        // animation starts only once the camera has settled.
        m_GameCamera.DOLocalRotate(Vector3.zero, 1.0f).SetEase(Ease.InSine).SetDelay(1.0f);
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(28.0f, 2.0f).SetEase(Ease.InSine).OnComplete(() => {

            EnableExecute();
        });

        // Animation-event handlers are registered now, before EnableExecute fires the Execute
        // triggers two seconds later, so no event arrives unheard.
        m_CutsceneEvents.OnUndertakerGrabShovel += HandleCutsceneEventsOnUndertakerGrabShovel;
        m_CutsceneEvents.OnUndertakerPullShovel += HandleCutsceneEventsOnUndertakerPullShovel;
        m_CutsceneEvents.OnUndertakerSwingShovel += HandleCutsceneEventsOnUndertakerSwingShovel;
        m_CutsceneEvents.OnComplete += HandleCutsceneEventOnComplete;
    }

    private void HandleCutsceneEventsOnUndertakerGrabShovel(object sender, EventArgs e) {

        m_CutsceneEvents.OnUndertakerGrabShovel -= HandleCutsceneEventsOnUndertakerGrabShovel;

        // Camera punch on the grab: the field of view widens to 30 over 0.2 s with a shake; the
        // pull then narrows it to 24 over the same time.
        DOActionCam(30.0f, 0.2f, Ease.Linear);
    }

    private void HandleCutsceneEventsOnUndertakerPullShovel(object sender, EventArgs e) {

        m_CutsceneEvents.OnUndertakerPullShovel -= HandleCutsceneEventsOnUndertakerPullShovel;

        DOActionCam(24.0f, 0.2f, Ease.Linear);
    }

    private void HandleCutsceneEventsOnUndertakerSwingShovel(object sender, EventArgs e) {

        m_CutsceneEvents.OnUndertakerSwingShovel -= HandleCutsceneEventsOnUndertakerSwingShovel;

        // The swing eases the field of view to 29 over 0.5 s, and when that ends the camera glides
        // over 3 s onto the end container. The puppet strings are hidden on the same event.
        DOActionCam(29.0f, 0.5f, Ease.OutSine).OnComplete(() => { SetGameCameraToParent(m_ExecutionEndCameraContainer, 3.0f, Ease.InSine); });

        for (int i = 0; i < m_PuppetStrings.Length; i++) {

            m_PuppetStrings[i].SetActive(false);
        }
    }

    private void HandleCutsceneEventOnComplete(object sender, EventArgs e) {

        m_CutsceneEvents.OnComplete -= HandleCutsceneEventOnComplete;

        // Kills whatever camera tween is still running, including the 3 s glide if the animation
        // ends before it does.
        m_GameCamera.DOKill();

        m_GameCamera.SetParent(m_DialogueCameraContainer);
        m_GameCamera.DOLocalMove(Vector3.zero, 5.0f).SetEase(Ease.OutSine);
        m_GameCamera.DOLocalRotate(Vector3.zero, 5.0f).SetEase(Ease.OutSine);

        // The dialogue trigger is switched on and hooked only after the execution, while the
        // undertaker walks back toward the start mark.
        m_UndertakerDialogueEventTrigger.SetActive(true);
        m_UndertakerDialogueEventTrigger.OnTriggered += HandleUndertakerDialogueEventOnTriggered;

        // The agent is re-enabled because HandleUndertakerEventOnTriggered turned it off, and
        // MoveTo needs it for the walk back.
        m_Undertaker.SetAgentEnabled(true);
        m_Undertaker.MoveTo(m_UndertakerStartLocation.position);
        m_Undertaker.Walk();
    }

    private void HandleUndertakerDialogueEventOnTriggered(object sender, EventArgs e) {

        m_UndertakerDialogueEventTrigger.OnTriggered -= HandleUndertakerDialogueEventOnTriggered;

        m_Undertaker.SetAgentEnabled(false);
        m_Undertaker.Idle();

        // The same snap-and-park as on arrival, this time onto the start mark, before the dialogue
        // animation plays.
        m_Undertaker.transform.position = m_UndertakerStartLocation.position;
        m_Undertaker.transform.eulerAngles = m_UndertakerStartLocation.eulerAngles;

        m_NavMeshObstacles.SetActive(true);

        BeginDialogue();
    }

    private void EnableExecute() {

        // Both animators receive the same trigger in the same frame, so the puppet and undertaker
        // rigs stay in step with each other and with the sound effect.
        m_UndertakerCutsceneSFX = GameManager.Instance.AudioManager.Play(m_UndertakerCutsceneSFXAudioClip, AudioObjectType.SOUND_EFFECT);

        m_AnimatorPuppetExecution.SetTrigger("Execute");
        m_AnimatorUndertakerExecution.SetTrigger("Execute");
    }

    private Tweener DOActionCam(float value, float duration, Ease ease) {

        // Every punch uses the same shake. The field-of-view tweener is returned so a caller can
        // chain OnComplete, as the swing handler does.
        GameManager.Instance.GameCamera.ShakeCamera(0.4f, 0.5f);

        return GameManager.Instance.GameCamera.Camera.DOFieldOfView(value, duration).SetEase(ease);
    }

    private void SetGameCameraToParent(Transform parent, float duration, Ease ease) {

        // The camera is reparented first, then old tweens are killed and it eases to the new
        // parent's origin with zero local rotation.
        m_GameCamera.SetParent(parent);

        m_GameCamera.DOKill();
        m_GameCamera.DOLocalMove(Vector3.zero, duration).SetEase(ease);
        m_GameCamera.DOLocalRotate(Vector3.zero, duration).SetEase(ease);
    }

    private void BeginDialogue() {

        m_AnimatorUndertakerExecution.SetTrigger("Cutscene_SkeletonKey");

        GameManager.Instance.Player.SendToLocation(m_BanditCutsceneLocation.position);

        m_UndertakerDialogue = GameManager.Instance.AudioManager.Play(m_UndertakerDialogueAudioClip, AudioObjectType.DIALOGUE);

        // Each of the three subtitle parts gets a third of the clip length; with a 12 s clip each
        // shows for 4 s, so together they span the whole line.
        GameManager.Instance.ShowSubtitles("Ну и ну, это ли не блуждающий Разбойный Бандит!\nРаз уж ты тут, то я потеряла свой Ключ Скелета", m_UndertakerDialogue.AudioClip.length / 3.0f, true);
        GameManager.Instance.ShowSubtitles("где-то в Ущелье Мертвеца. Не будешь ли добр найти его для меня?\nТолько не выноси его за территорию кладбища!", m_UndertakerDialogue.AudioClip.length / 3.0f, true);
        GameManager.Instance.ShowSubtitles("И ещё, не перебуди там мертвецов.\nЯ только упокоила их на ночь...", m_UndertakerDialogue.AudioClip.length / 3.0f, true);

        // The end of this clip closes the cutscene chain.
        m_UndertakerDialogue.OnComplete += HandleUndertakerDialogueOnComplete;
    }

    private void HandleUndertakerDialogueOnComplete(object sender, EventArgs e) {

        m_UndertakerDialogue.OnComplete -= HandleUndertakerDialogueOnComplete;

        m_AnimatorUndertakerExecution.SetTrigger("Idle");

        // Room tweens are stopped before the game camera takes control back. The field of view
        // then eases to 20 over 2 s.
        m_GameCamera.DOKill();
        GameManager.Instance.GameCamera.AttatchCamera(2.0f);

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(20.0f, 2.0f).SetEase(Ease.InSine);

        m_Undertaker.EnableGreetings();

        GameManager.Instance.Player.SetActiveClickToMove(true);

        // StartRoom is reached only here, at the very end of the cutscene chain.
        StartRoom();
    }

    protected override void DisposeSelf() {

        // Unity null checks skip objects already destroyed. Unsubscribing a handler that was never
        // added does nothing.
        if (m_Note) {

            m_Note.OnInteracted -= HandleNoteOnInteracted;
        }

        if (m_CutsceneEventTrigger) {

            m_CutsceneEventTrigger.OnTriggered -= HandleCutsceneEventOnTriggered;
        }

        if (m_Coffin) {

            m_Coffin.OnInteracted -= HandleCoffinOnInteracted;
        }

        // Until the quest talk has ended, the camera's tweens still call back into this room, so
        // they go with it.
        if (m_GameCamera && !m_DataVO.IsStarted) {

            m_GameCamera.DOKill();
            GameManager.Instance.GameCamera.Camera.DOKill();
        }

        // The reference is dropped on every dispose, whether or not its tweens were killed above.
        m_GameCamera = null;

        // The null-conditional calls skip handles for sounds that never played, which is the case
        // on visits without the cutscene.
        m_UndertakerDialogue?.Clear();
        m_UndertakerDialogue = null;

        m_UndertakerCutsceneSFX?.Clear();
        m_UndertakerCutsceneSFX = null;

        m_UndertakerDialogueAudioClip = null;
        m_UndertakerCutsceneSFXAudioClip = null;

        m_CutsceneSequence?.Kill();
        m_CutsceneSequence = null;

        base.DisposeSelf();
    }
}
