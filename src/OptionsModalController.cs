/*
 * Binds the options panel's sliders, toggles and resolution dropdown to
 * GameManager.Instance.PlayerSettings, and applies each change to the engine as it happens (audio
 * volume, quality level, fullscreen, resolution). InitController copies the stored values into the
 * controls before hooking their change handlers, so opening the panel applies nothing. PlayIn
 * fades a dark blocker in and slides the panel down from y 1200 to 0, and PlayOut reverses both.
 * The back button unhooks itself and plays the panel out.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using System.Collections.Generic;

public class OptionsModalController : BaseUIController
{
    #region VARIABLES

    [Header("Sliders")]
    [SerializeField] private Slider m_VolumeSlider;
    [SerializeField] private Slider m_SensitivitySlider;

    [Header("Toggles")]
    [SerializeField] private Toggle m_SubtitleToggle;
    [SerializeField] private Toggle m_GraphicsToggleHigh;
    [SerializeField] private Toggle m_GraphicsToggleLow;
    [SerializeField] private Toggle m_FullscreenToggle;

    [Header("Dropdowns")]
    [SerializeField] private TMP_Dropdown m_ResolutionDropdown;

    [Header("Buttons")]
    [SerializeField] private Button m_BackBtn;

    [Header("Images")]
    [SerializeField] private Image m_Blocker;

    #endregion

    public override void InitController(object _data)
    {
        base.InitController(_data);

        // Parks the panel 1200 units above its rest position with a fully transparent blocker, the
        // start state that PlayIn animates from.
        m_Visuals.anchoredPosition = new Vector2(0f, 1200f);
        m_Blocker.color = new Color(0f, 0f, 0f, 0f);

        #region SLIDER SETTINGS
        {
            // The value is assigned before the listener is added, so loading the stored value does
            // not call the handler.
            m_VolumeSlider.value = GameManager.Instance.PlayerSettings.Volume;
            m_VolumeSlider.onValueChanged.AddListener(VolumeSliderOnValueChanged);

            m_SensitivitySlider.value = GameManager.Instance.PlayerSettings.Sensitivity;
            m_SensitivitySlider.onValueChanged.AddListener(SensitivitySliderOnValueChanged);
        }
        #endregion

        #region TOGGLE SETTINGS
        {
            m_SubtitleToggle.SetIsOnWithoutNotify(GameManager.Instance.PlayerSettings.Subtitles);
            m_SubtitleToggle.onValueChanged.AddListener(ToggleSubtitlesOnChanged);

            // currentQuality 1 means high and 0 means low, so one toggle starts on for either of
            // those values; any other value leaves both off.
            m_GraphicsToggleHigh.SetIsOnWithoutNotify(GameManager.Instance.PlayerSettings.currentQuality == 1);
            m_GraphicsToggleHigh.onValueChanged.AddListener(ToggleHighGraphicsOnChanged);

            m_GraphicsToggleLow.SetIsOnWithoutNotify(GameManager.Instance.PlayerSettings.currentQuality == 0);
            m_GraphicsToggleLow.onValueChanged.AddListener(ToggleLowGraphicsOnChanged);

            m_FullscreenToggle.SetIsOnWithoutNotify(GameManager.Instance.PlayerSettings.Fullscreen);
            m_FullscreenToggle.onValueChanged.AddListener(ToggleFullscreenOnChanged);
        }
        #endregion

        #region DROPDOWN SETTINGS
        {
            m_ResolutionDropdown.ClearOptions();

            List<string> _Options = new List<string>();

            // Options are added in the order of Resolutions, so a dropdown index is also an index
            // into that list, which ResolutionDropdownOnValueChanged relies on.
            foreach(Resolution _Item in GameManager.Instance.PlayerSettings.Resolutions)
            {
                _Options.Add(_Item.width + " x " + _Item.height);
            }

            m_ResolutionDropdown.AddOptions(_Options);
            // CurrentResolution is a list index, set before the listener is added so opening the
            // panel does not call Screen.SetResolution.
            m_ResolutionDropdown.value = GameManager.Instance.PlayerSettings.CurrentResolution;

            m_ResolutionDropdown.onValueChanged.AddListener(ResolutionDropdownOnValueChanged);
        }
        #endregion

        AddListeners();
    }

    public override void PlayIn()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Pause", AudioObjectType.SOUND_EFFECT);

        m_Blocker.DOKill();
        // SetUpdate(true) runs these tweens on unscaled time, so they play whatever Time.timeScale
        // is.
        m_Blocker.DOFade(0.85f, 0.5f).SetUpdate(true);

        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(0, 0.5f).SetEase(Ease.OutBack).SetUpdate(true).OnComplete(PlayInComplete);
    }

    public override void PlayOut()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Pause", AudioObjectType.SOUND_EFFECT);

        m_Blocker.DOKill();
        m_Blocker.DOFade(0f, 0.5f).SetUpdate(true);


        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(1200, 0.5f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(PlayOutComplete);
    }

    #region SETTINGS
    private void VolumeSliderOnValueChanged(float value)
    {
        // AudioListener.volume scales all game audio globally, so the change is heard at once as
        // well as stored.
        AudioListener.volume = value;
        GameManager.Instance.PlayerSettings.Volume = value;
    }

    private void SensitivitySliderOnValueChanged(float value)
    {
        GameManager.Instance.PlayerSettings.Sensitivity = value;
    }

    private void ToggleSubtitlesOnChanged(bool value)
    {
        GameManager.Instance.PlayerSettings.Subtitles = value;
    }

    /// <summary>
    /// The high and low toggles are kept opposite here. Turning high on stores 1 and clears low;
    /// turning it off stores 0 and sets low. Both changes are made without notifying, so the other
    /// handler does not run too. The quality level is then applied with expensive changes, and the
    /// game camera, when one exists, is asked to CheckPostProcess.
    /// </summary>
    private void ToggleHighGraphicsOnChanged(bool value)
    {
        GameManager.Instance.PlayerSettings.currentQuality = (value)? 1 : 0;

        m_GraphicsToggleLow.SetIsOnWithoutNotify(!value);

        QualitySettings.SetQualityLevel(GameManager.Instance.PlayerSettings.currentQuality, true);

        if (GameManager.Instance.GameCamera != null)
        {
            GameManager.Instance.GameCamera.CheckPostProcess();
        }
    }

    /// <summary>
    /// Mirror of ToggleHighGraphicsOnChanged: low on stores 0 and clears high, and low off stores 1
    /// and sets high.
    /// </summary>
    private void ToggleLowGraphicsOnChanged(bool value)
    {
        GameManager.Instance.PlayerSettings.currentQuality = (value)? 0 : 1;

        m_GraphicsToggleHigh.SetIsOnWithoutNotify(!value);

        QualitySettings.SetQualityLevel(GameManager.Instance.PlayerSettings.currentQuality, true);

        if (GameManager.Instance.GameCamera != null)
        {
            GameManager.Instance.GameCamera.CheckPostProcess();
        }
    }

    private void ToggleFullscreenOnChanged(bool value)
    {
        GameManager.Instance.PlayerSettings.Fullscreen = value;
        Screen.fullScreen = value;
    }

    private void ResolutionDropdownOnValueChanged(int value)
    {
        // Example: with Resolutions of 1280x720 and 1920x1080, choosing index 1 stores 1, 1080 and
        // 1920, then calls Screen.SetResolution(1920, 1080, Fullscreen), keeping the stored
        // fullscreen flag.
        GameManager.Instance.PlayerSettings.CurrentResolution = value;
        GameManager.Instance.PlayerSettings.ResolutionHeight = GameManager.Instance.PlayerSettings.Resolutions[value].height;
        GameManager.Instance.PlayerSettings.ResolutionWidth = GameManager.Instance.PlayerSettings.Resolutions[value].width;
        
        Screen.SetResolution(GameManager.Instance.PlayerSettings.ResolutionWidth, GameManager.Instance.PlayerSettings.ResolutionHeight, GameManager.Instance.PlayerSettings.Fullscreen);
    }
    #endregion

    private void BackButtonOnClick()
    {
        // Unhooking first means further clicks are ignored while the panel slides out.
        RemoveListeners();

        PlayOut();
    }

    private void AddListeners()
    {
        m_BackBtn.onClick.AddListener(BackButtonOnClick);
    }

    private void RemoveListeners()
    {
        m_BackBtn.onClick.RemoveAllListeners();
    }

    protected override void DisposeSelf()
    {
        RemoveListeners();

        // Kills both tweens so their completion callbacks do not run after disposal.
        m_Blocker.DOKill();
        m_Visuals.DOKill();

        base.DisposeSelf();
    }
}
