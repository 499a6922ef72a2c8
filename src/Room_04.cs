/*
 * Runs a room with a scripted cork-shot introduction, chained through one-shot event handlers. On
 * a first visit the tutorial trigger starts a cutscene: a door rotates open, the animator
 * character is placed at its start point, player interaction is switched off, and dialogue audio
 * plays with subtitles. When that clip ends, the room starts, interaction returns, the lever
 * sparkles, and using the cork shot sends the character away and shows a tutorial until the player
 * leaves cork-shot mode. Hitting the bell then shows a toast, and once the toast finishes the
 * blockage moves; when the blockage completes, the door unlocks and the room completes.
 */
using DG.Tweening;
using UnityEngine;

public class Room_04 : Room
{
    [Header("CorkShot Tutorial")]
    [Header("[Room Specific]"), SerializeField]
    private GenericEventTrigger m_CorkShotTutorialEventTrigger = null;
    [SerializeField]
    private Interactable_CorkShot m_CorkShot = null;
    [SerializeField]
    private Interactable_Lever_CorkShot m_Lever = null;
    [SerializeField]
    private RoomNames[] m_CorkShotRooms = null;
    [SerializeField]
    private Target_Bell m_Bell = null;
    [SerializeField]
    private PropBlockedDoor m_DoorBlockage = null;
    [SerializeField]
    private Interactable_Door m_BlockedDoor = null;

    [Header("Undertaker Cutscene"), SerializeField]
    private Animator m_Undertaker = null;
    [SerializeField]
    private Transform m_UndertakerStartLocation = null;
    [SerializeField]
    private Transform m_UndertakerEndLocation = null;
    [SerializeField]
    private Transform m_UndertakerCutsceneDoor = null;

    /// <summary>
    /// Loaded once in Awake so the cutscene does not look the clip up when it fires.
    /// </summary>
    private AudioClip m_UndertakerCutsceneClip_01 = null;
    /// <summary>
    /// Kept so the delayed subtitle callback can read the clip length and DisposeSelf can clear a
    /// clip that is still playing.
    /// </summary>
    private AudioObject m_UndertakerCutsceneAudio = null;

    public override void Awake()
    {
        base.Awake();

        // Cache Audio
        m_UndertakerCutsceneClip_01 = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/DIA/DIA_Undertaker_CorkPistol");
    }

    protected override void CheckObjects()
    {
        base.CheckObjects();

        if (m_Lever.IsActive)
            m_Lever.AttachRooms(m_CorkShotRooms);
    }

    protected override void PlayIn()
    {
        // A room that has already started skips the cutscene, so its character and door are hidden
        // instead of waiting for the trigger.
        if (!m_DataVO.IsStarted)
        {
            m_CorkShotTutorialEventTrigger.OnTriggered += HandleCorkShotTutorialEventOnTriggered;
        }
        else
        {
            m_Undertaker.gameObject.SetActive(false);
            m_UndertakerCutsceneDoor.gameObject.SetActive(false);
        }

        // Locked on every entry; only the blockage finishing or OnComplete unlocks it.
        m_BlockedDoor.SetLocked(true);
        // Subscribed whether or not the room has started, because the bell step comes after the
        // cutscene.
        m_Bell.OnHit += HandleBellOnHit;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Brings an already completed room straight to its end state: blockage done, door open,
        // cutscene objects hidden.
        m_DoorBlockage.AutoComplete();
        m_BlockedDoor.SetLocked(false);
        m_Undertaker.gameObject.SetActive(false);
        m_UndertakerCutsceneDoor.gameObject.SetActive(false);

        base.OnComplete();
    }

    private void HandleCorkShotTutorialEventOnTriggered(object sender, System.EventArgs e)
    {
        // Removed first so a second trigger cannot restart the cutscene.
        m_CorkShotTutorialEventTrigger.OnTriggered -= HandleCorkShotTutorialEventOnTriggered;

        // Open Door
        m_UndertakerCutsceneDoor.DOLocalRotate(new Vector3(0f, 180f, 0f), 2f).SetEase(Ease.InOutSine);

        // Move Undertaker to start location
        m_Undertaker.transform.position = m_UndertakerStartLocation.position;
        // Position and rotation are set before the animation trigger, so the animation starts from
        // the start point.
        m_Undertaker.transform.eulerAngles = m_UndertakerStartLocation.eulerAngles;
        m_Undertaker.SetTrigger("Activate");

        // Disable Player
        GameManager.Instance.Player.SetActiveInteraction(false);
        // Interaction stays off until the dialogue clip's completion handler turns it back on.
        GameManager.Instance.KillInteraction();

        // Play Cutscene 01
        m_UndertakerCutsceneAudio = GameManager.Instance.AudioManager.Play(m_UndertakerCutsceneClip_01, AudioObjectType.SOUND_EFFECT);

        // Fires 1.5 s after the audio starts, and each subtitle gets a third of the clip length;
        // for a 30 s clip, the first two get 10 s each and the last gets 6 s.
        DOTween.Sequence().InsertCallback(1.5f, delegate
        {
            float phraseLength = m_UndertakerCutsceneAudio.AudioClip.length / 3f;
            GameManager.Instance.ShowSubtitles("Бандит! Прежде чем ты уйдешь, с тех пор, как ты последний раз был в городе,\nОбстановка не стала дружелюбнее.", phraseLength, true);

            GameManager.Instance.ShowSubtitles("Вероятно ребятки будут не очень рады тебя видеть. Но я ещё никогда не вытаскивала\nБандита, который не был ловок с пробкострелом!", phraseLength, true);

            GameManager.Instance.ShowSubtitles("Просто будь готов!", phraseLength - 4f, true);
        });

        // The end of the clip, not a timer, moves the sequence on to the next step.
        m_UndertakerCutsceneAudio.OnComplete += HandleUndertakerCutsceneClip01OnComplete;
    }

    private void HandleUndertakerCutsceneClip01OnComplete(object sender, System.EventArgs e)
    {
        (sender as AudioObject).OnComplete -= HandleUndertakerCutsceneClip01OnComplete;

        // The room starts only after the dialogue has finished.
        StartRoom();

        // Reenable Player
        GameManager.Instance.Player.SetActiveInteraction(true);

        // Enable Lever
        m_Lever.SetSparklesActive(true);

        // Hook into CorkShot
        m_CorkShot.OnInteracted += HandleCorkShotOnInteracted;
    }

    private void HandleCorkShotOnInteracted(object sender, System.EventArgs e)
    {
        // Disable Listener
        m_CorkShot.OnInteracted -= HandleCorkShotOnInteracted;

        GameManager.Instance.Player.SetActiveInteraction(true);

        // Move Undertaker Away!
        m_Undertaker.transform.DOMove(m_UndertakerEndLocation.position, 1f).OnComplete(delegate
        {
            m_Undertaker.gameObject.SetActive(false);
            m_UndertakerCutsceneDoor.gameObject.SetActive(false);
        });

        // Player Events
        GameManager.Instance.Player.OnExitCorkShot += HandlePlayerOnExitCorkShot;

        // Show Tutorial
        GameManager.Instance.ShowTutorial_CorkShot();
    }

    private void HandlePlayerOnExitCorkShot(object sender, System.EventArgs e)
    {
        // Disable Listener
        GameManager.Instance.Player.OnExitCorkShot -= HandlePlayerOnExitCorkShot;

        GameManager.Instance.HideTutorial_CorkShot();
    }

    private void HandleBellOnHit(object sender, System.EventArgs e)
    {
        m_Bell.OnHit -= HandleBellOnHit;

        // Hitting the bell forces the player out of cork-shot mode before the toast appears.
        GameManager.Instance.Player.ExitCorkShot();

        // Show Toast
        GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.CUE_BELLS)).OnPlayOutComplete += HandleToastControllerOnPlayOutComplete;
    }

    private void HandleToastControllerOnPlayOutComplete(object sender, System.EventArgs e)
    {
        (sender as ToastModalController).OnPlayOutComplete -= HandleToastControllerOnPlayOutComplete;

        // Subscribed before MoveBlockage, so a completion raised during that call is still caught.
        m_DoorBlockage.OnComplete += HandleDoorBlockageOnComplete;
        m_DoorBlockage.MoveBlockage();
    }

    private void HandleDoorBlockageOnComplete(object sender, System.EventArgs e)
    {
        m_DoorBlockage.OnComplete -= HandleDoorBlockageOnComplete;

        // Unlock Door
        m_BlockedDoor.SetLocked(false);

        // The room completes only after the door is unlocked.
        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        // Unity's implicit bool test skips components that are missing or destroyed.
        if (m_CorkShotTutorialEventTrigger)
            m_CorkShotTutorialEventTrigger.OnTriggered -= HandleCorkShotTutorialEventOnTriggered;

        if (m_DoorBlockage)
            m_DoorBlockage.OnComplete -= HandleDoorBlockageOnComplete;

        if (m_Bell)
            m_Bell.OnHit -= HandleBellOnHit;

        // Clear Audio
        if (m_UndertakerCutsceneAudio != null)
        {
            m_UndertakerCutsceneAudio.Clear();
            m_UndertakerCutsceneAudio = null;
        }

        base.DisposeSelf();
    }
}
