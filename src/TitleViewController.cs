/*
 * Drives the title screen menu. On init it turns on the UI audio listener, shows Continue only
 * when the save has a current room and Mine Madness only after the game was completed, and parks
 * the title and buttons off-screen. PlayIn starts the title music and a tween sequence that slides
 * both containers in, and button handlers are attached only when that sequence completes.
 * Continue, New Game and Mine Madness each pick a room prefab path, fade the music, load the Empty
 * scene, show the stage loader and then hand the room to a new RoomManager. Options and Credits
 * open modals and restore input when those modals play out.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// The main menu of the title scene.
/// </summary>
public class TitleViewController : BaseUIController
{
    [SerializeField] private CanvasGroup m_CanvasGroup = null;

    [Header("Transforms")]
    [SerializeField] private RectTransform m_TitleContainer = null;
    [SerializeField] private RectTransform m_ButtonContainer = null;
    [SerializeField] private Transform[] m_TitleLetters = null;

    [Header("Buttons")]
    [SerializeField] private Button m_ContinueButton = null;
    [SerializeField] private Button m_NewGameButton = null;
    [SerializeField] private Button m_OptionsButton = null;
    [SerializeField] private Button m_CreditsButton = null;
    [SerializeField] private Button m_QuitButton = null;
    [SerializeField] private Button m_MineMadnessButton = null;

    private AudioObject m_Music = null;
    private bool m_HasSaveFile = false;
    /// <summary>
    /// Path of the room prefab passed to RoomManager.GoToRoom; Continue, StartNewGame or Mine
    /// Madness sets it before LoadScene runs.
    /// </summary>
    private string m_RoomToLoadPrefab = string.Empty;
    /// <summary>
    /// Only Continue sets this to true; it is passed unchanged to GoToRoom with the room path.
    /// </summary>
    private bool m_IsContinue = false;
    /// <summary>
    /// Holds the intro tweens; ResetSequence and KillSequence keep at most one alive.
    /// </summary>
    private Sequence m_Sequence = null;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        GameManager.Instance.SetGameState(GameState.MENU);
        GameManager.Instance.UIManager.AudioListener.enabled = true;

        // A CurrentRoomID of -1 means there is no room to resume, so Continue stays hidden.
        m_HasSaveFile = GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID != -1;
        m_ContinueButton.gameObject.SetActive(m_HasSaveFile);

        // Title starts 1200 units up and buttons 500 down; PlayIn tweens both Y values back to 0.
        m_TitleContainer.anchoredPosition = new Vector3(0.0f, 1200.0f);
        m_ButtonContainer.anchoredPosition = new Vector3(0.0f, -500.0f);

        m_MineMadnessButton.gameObject.SetActive(GameManager.Instance.GameData.CurrentSaveFile.Stats.HasCompletedGame);
    }

    public override void PlayIn()
    {
        m_Music = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_Title", AudioObjectType.MUSIC, -1);
        GameManager.Instance.ShowGameCameraOverlayImmediate();
        GameManager.Instance.HideGameCameraOverlay(1.5f, 0.5f);

        ResetSequence();
        // The title drops in from 1.0s to 1.75s and the buttons follow from 1.75s, so the sequence
        // ends at 2.5s and PlayInComplete runs then.
        m_Sequence.Insert(1.0f, m_TitleContainer.DOAnchorPosY(0.0f, 0.75f).SetEase(Ease.OutBack));
        m_Sequence.Insert(1.75f, m_ButtonContainer.DOAnchorPosY(0.0f, 0.75f).SetEase(Ease.OutSine));
        m_Sequence.OnComplete(PlayInComplete);
    }

    public override void PlayInComplete()
    {
        // Handlers are attached only here, so clicks during the intro do nothing.
        AddListeners();
        base.PlayInComplete();
    }

    private void ContinueButtonOnClick()
    {
        // Removing every handler first stops a second click from starting another load while the
        // fade runs.
        RemoveListeners();

        Debug.Log("Continue Pressed");

        // If no room ID matches CurrentRoomID, m_RoomToLoadPrefab keeps its earlier value, which
        // starts empty.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            RoomDataVO _roomData = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
            
            if (_roomData.ID == GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID)
            {
                m_RoomToLoadPrefab = "Rooms/" + _roomData.Name;
                break;
            }
        }

        m_IsContinue = true;

        // The overlay covers the screen over 1.5s while the music fades over 2s; LoadScene runs
        // only when the fade completes.
        GameManager.Instance.ShowGameCameraOverlay(1.5f);
        GameManager.Instance.SetGameState(GameState.GAME);
        m_Music.AudioSource.DOFade(0.0f, 2.0f).OnComplete(LoadScene);
    }

    private void NewGameButtonOnClick()
    {
        RemoveListeners();

        Debug.Log("New Game Pressed");

        // A save with any rooms would be overwritten, so the player is asked first; "no" calls
        // AddListeners to restore the handlers removed above.
        if (GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count > 0)
        {
            GenericPromptDataVO _genericPromptDataVO = GenericPromptDataVO.Create(
                "Вы уверены?",
                "Запуск новой игры\nперезапишет весь ваш прогресс...",
                GenericPromptIconType.GENERIC,
                true,
                StartNewGame,
                "ДА", true,
                AddListeners,
                "НЕТ");

            GameManager.Instance.UIManager.Show<GenericPromptController>("Prefabs/UI/Modals/GenericPromptController", "PROMPT", _genericPromptDataVO);
        }
        else
        {
            StartNewGame();
        }
    }

    private void StartNewGame()
    {
        // new data
        GameManager.Instance.GameData = new GameData();

        // create the save file
        SaveFileDataVO _saveFileDataVO = new SaveFileDataVO(0);
        // Replaces all save data with one fresh save in slot 0, makes it current and saves it
        // before any scene work.
        GameManager.Instance.GameData.SaveFiles = new SaveFileDataVO[] { _saveFileDataVO };
        GameManager.Instance.GameData.CurrentSaveFile = GameManager.Instance.GameData.SaveFiles[0];
        GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.InitializeNoteListData();

        // save it
        GameManager.Instance.GameDataManager.Save();

        m_RoomToLoadPrefab = "Rooms/Room_01_BanditWakeUp";

        GameManager.Instance.ShowGameCameraOverlay(1.5f);
        GameManager.Instance.SetGameState(GameState.GAME);
        m_Music.AudioSource.DOFade(0.0f, 2.0f).OnComplete(LoadScene);
    }

    private void OptionsButtonOnClick()
    {
        RemoveListeners();

        Debug.Log("Options Pressed");

        // Slide the view off-screen first, and only when that finishes open the options modal on
        // the upper modal layer.
        m_Visuals.DOAnchorPosY(1200.0f, 0.5f).SetEase(Ease.InBack).OnComplete(() =>
        {
            BaseUIController _controller = GameManager.Instance.UIManager.Show<OptionsModalController>("Prefabs/UI/Modals/OptionsModalController", "UPPER MODAL");
            _controller.OnPlayOutComplete += HandleOptionsModalOnPlayOutComplete;
        });
    }

    private void HandleOptionsModalOnPlayOutComplete(object sender, System.EventArgs e)
    {
        BaseUIController _controller = sender as BaseUIController;
        // Unsubscribing keeps the handler to one run per modal; the view then slides back and
        // input returns.
        _controller.OnPlayOutComplete -= HandleOptionsModalOnPlayOutComplete;

        m_Visuals.DOAnchorPosY(0.0f, 0.5f).SetEase(Ease.OutBack);
        
        AddListeners();
    }

    private void CreditsButtonOnClick()
    {
        // Only the credits button loses its handler here, so the other buttons keep their
        // listeners while the credits play.
        m_CreditsButton.onClick.RemoveAllListeners();

        Debug.Log("Credits Pressed");

        m_Music?.Clear();
        m_Music = null;
        m_Music = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_LockAndKey", AudioObjectType.MUSIC, 0);

        BaseUIController _controller = GameManager.Instance.UIManager.Show<BaseUIController>("Prefabs/UI/Modals/CreditsModalController", "MODAL");
        _controller.OnPlayOutComplete += HandleCreditsControllerOnPlayOutComplete;
    }

    private void HandleCreditsControllerOnPlayOutComplete(object sender, System.EventArgs e)
    {
        BaseUIController _controller = sender as BaseUIController;
        _controller.OnPlayOutComplete -= HandleCreditsControllerOnPlayOutComplete;

        m_Music?.Clear();
        m_Music = null;
        m_Music = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_Title", AudioObjectType.MUSIC, -1);

        // The credits button is re-armed only after the modal has played out.
        m_CreditsButton.onClick.AddListener(CreditsButtonOnClick);
    }

    private void QuitButtonOnClick()
    {
        RemoveListeners();

        Debug.Log("Quit Pressed");

        // Application.Quit has no effect inside the Unity editor.
        Application.Quit();
    }

    private void MineMadnessButtonOnClick()
    {
        RemoveListeners();

        Debug.Log("Mine Madness Pressed");

        m_RoomToLoadPrefab = "Rooms/Room_68_MineMadness";

        GameManager.Instance.ShowGameCameraOverlay(1.5f);
        GameManager.Instance.SetGameState(GameState.MINE_MADNESS);
        m_Music.AudioSource.DOFade(0.0f, 2.0f).OnComplete(LoadScene);
    }

    private void LoadScene()
    {
        m_Visuals?.gameObject.SetActive(false);

        // Subscribe before calling LoadScene so the load-complete event cannot fire before the
        // handler is attached.
        GameManager.Instance.GameSceneManager.OnSceneLoaded += HandleOnSceneLoaded;
        GameManager.Instance.GameSceneManager.LoadScene("Empty");
    }

    private void HandleOnSceneLoaded(object sender, System.EventArgs e)
    {
        GameManager.Instance.GameSceneManager.OnSceneLoaded -= HandleOnSceneLoaded;
        // ClearAllLayers disposes every BaseUIController under every layer before the stage loader
        // is shown.
        GameManager.Instance.UIManager.ClearAllLayers();

        BaseUIController _controller = GameManager.Instance.UIManager.Show<StageLoaderViewController>("Prefabs/UI/Views/StageLoaderViewController", "VIEW");
        _controller.OnPlayOutComplete += HandleStageLoaderControllerOnPlayOutComplete;
    }

    private void HandleStageLoaderControllerOnPlayOutComplete(object sender, System.EventArgs e)
    {
        (sender as StageLoaderViewController).OnPlayOutComplete -= HandleStageLoaderControllerOnPlayOutComplete;

        // Turns off the UI listener that InitController enabled before the room is entered.
        GameManager.Instance.UIManager.AudioListener.enabled = false;

        // start the game scene
        GameManager.Instance.RoomManager = new RoomManager();
        // A new RoomManager is created for every load and given the stored path and continue flag.
        GameManager.Instance.RoomManager.GoToRoom(m_RoomToLoadPrefab, m_IsContinue);

        PlayOut();
    }

    private void ResetSequence()
    {
        // Killing the old sequence first means a repeated PlayIn never leaves two intros animating
        // the same containers.
        KillSequence();
        m_Sequence = DOTween.Sequence();
    }

    private void KillSequence()
    {
        m_Sequence?.Kill();
        m_Sequence = null;
    }

    /// <summary>
    /// UnityEvent.AddListener keeps duplicates, so calling this twice without RemoveListeners makes
    /// each click fire its handler twice.
    /// </summary>
    private void AddListeners()
    {
        m_ContinueButton.onClick.AddListener(ContinueButtonOnClick);
        m_NewGameButton.onClick.AddListener(NewGameButtonOnClick);
        m_OptionsButton.onClick.AddListener(OptionsButtonOnClick);
        m_CreditsButton.onClick.AddListener(CreditsButtonOnClick);
        m_QuitButton.onClick.AddListener(QuitButtonOnClick);
        m_MineMadnessButton.onClick.AddListener(MineMadnessButtonOnClick);
    }

    /// <summary>
    /// RemoveAllListeners drops only listeners added from code, not those set in the inspector.
    /// </summary>
    private void RemoveListeners()
    {
        m_ContinueButton.onClick.RemoveAllListeners();
        m_NewGameButton.onClick.RemoveAllListeners();
        m_OptionsButton.onClick.RemoveAllListeners();
        m_CreditsButton.onClick.RemoveAllListeners();
        m_QuitButton.onClick.RemoveAllListeners();
        m_MineMadnessButton.onClick.RemoveAllListeners();
    }

    protected override void DisposeSelf()
    {
        RemoveListeners();
        KillSequence();

        m_Music?.Clear();
        m_Music = null;

        base.DisposeSelf();
    }
}
