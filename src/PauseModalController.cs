/*
 * Runs the pause menu: a blocker fades in and the panel slides down on unscaled time, then the
 * collectables and health HUD are shown until PlayOut hides them. Resume hands control to
 * GameManager.Unpause. Options slides this panel away, opens the options modal on the upper modal
 * layer and waits for that modal's play-out to bring this panel back. Quit asks for confirmation
 * through a generic prompt and loads the "Reset" scene on OK. Options and Quit unhook all three
 * buttons until their flow returns.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PauseModalController : BaseUIController
{
    #region VARIABLES

    [Header("Buttons")]
    [SerializeField] private Button m_ResumeBtn;
    [SerializeField] private Button m_OptionsBtn;
    [SerializeField] private Button m_QuitBtn;

    [Header("Images")]
    [SerializeField] private Image m_Blocker;

    #endregion

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_Visuals.anchoredPosition = new Vector2(0f, 1200f);
        m_Blocker.color = new Color(0f, 0f, 0f, 0f);

        AddListeners();
    }

    public override void PlayIn()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Pause", AudioObjectType.SOUND_EFFECT);

        m_Blocker.DOKill();
        m_Blocker.DOFade(0.85f, 0.5f).SetUpdate(true);

        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(0, 0.5f).SetEase(Ease.OutBack).SetUpdate(true).OnComplete(PlayInComplete);
    }

    public override void PlayInComplete()
    {
        GameManager.Instance.ShowAllCollectables();
        GameManager.Instance.ShowHealth(GameManager.Instance.GameData.CurrentSaveFile.Stats.Health);

        base.PlayInComplete();
    }

    public override void PlayOut()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Pause", AudioObjectType.SOUND_EFFECT);

        GameManager.Instance.HideAllCollectables();
        GameManager.Instance.HideHealth();

        m_Blocker.DOKill();
        m_Blocker.DOFade(0f, 0.5f).SetUpdate(true);


        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(1200, 0.5f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(PlayOutComplete);
    }

    private void ResumeBtnOnClick()
    {
        GameManager.Instance.Unpause();
    }

    private void OptionsBtnOnClick()
    {
        RemoveListeners();

        // Pausing is made unavailable while the options modal is open and is re-enabled in
        // HandleOptionsModalOnPlayOutComplete.
        GameManager.Instance.PauseSetAvailabie(false);
        // The options modal is shown only after this panel has slid out of view, and its
        // OnPlayOutComplete is subscribed so this panel can return.
        m_Visuals.DOAnchorPosY(1200, 0.5f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(() => {
            GameManager.Instance.UIManager.Show<OptionsModalController>("Prefabs/UI/Modals/OptionsModalController", "UPPER MODAL").OnPlayOutComplete += HandleOptionsModalOnPlayOutComplete;
        });
    }

    private void QuitBtnOnClick()
    {
        RemoveListeners();

        // The prompt's OK callback quits, and its cancel callback only re-hooks this panel's
        // buttons.
        GenericPromptDataVO _DataVO = GenericPromptDataVO.Create
            (
                "ВЫЙТИ?",
                "ВЕСЬ ПРОГРЕСС НЕ СОХРАНЁННЫЙ БАНКИРОМ БУДЕТ ПОТЕРЯН...",
                GenericPromptIconType.GENERIC,
                true, QuitPromptOKOnClick, "ДА",
                true, QuitPromptCancelOnClick, "НЕТ"
            );

        GameManager.Instance.UIManager.Show<GenericPromptController>("Prefabs/UI/Modals/GenericPromptController", "PROMPT", _DataVO);
    }

    private void QuitPromptOKOnClick()
    {
        GameManager.Instance.ShowGameCameraOverlay(0.5f, 0f);

        // The scene load is delayed 0.7 seconds on unscaled time, after the overlay call, so it
        // still fires whatever Time.timeScale is.
        DOTween.Sequence().InsertCallback(0.7f, () => GameManager.Instance.GameSceneManager.LoadScene("Reset")).SetUpdate(true);
    }

    private void QuitPromptCancelOnClick()
    {
        AddListeners();
    }

    #region EVENTS
    private void AddListeners()
    {
        m_ResumeBtn.onClick.AddListener(ResumeBtnOnClick);
        m_OptionsBtn.onClick.AddListener(OptionsBtnOnClick);
        m_QuitBtn.onClick.AddListener(QuitBtnOnClick);
    }

    private void HandleOptionsModalOnPlayOutComplete(object sender, System.EventArgs e)
    {
        (sender as BaseUIController).OnPlayOutComplete -= HandleOptionsModalOnPlayOutComplete;

        GameManager.Instance.PauseSetAvailabie(true);
        // Buttons are re-hooked only when the panel is back in place, so nothing can be clicked
        // mid-slide.
        m_Visuals.DOAnchorPosY(0, 0.5f).SetEase(Ease.OutBack).SetUpdate(true).OnComplete(AddListeners);
    }
    
    private void RemoveListeners()
    {
        m_ResumeBtn.onClick.RemoveAllListeners();
        m_OptionsBtn.onClick.RemoveAllListeners();
        m_QuitBtn.onClick.RemoveAllListeners();
    }
    #endregion

    protected override void DisposeSelf()
    {
        RemoveListeners();

        m_Blocker.DOKill();
        m_Visuals.DOKill();

        base.DisposeSelf();
    }
}
