/*
 * Changes every option from the title's options, checks each takes effect at once, then resets the
 * engine values by hand and starts again. The restart must apply the saved options and show them
 * in the controls.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Xunit;
using static GameTestHelpers;

public class OptionsTests
{
    [Fact]
    public void OptionsFromTheTitle_ApplyAndAreKeptForTheNextStart()
    {
        string l_Folder = NewDataFolder();
        StartGame(l_Folder);
        WaitForTitle();

        Click("m_OptionsButton");
        WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options");
        StandIn.Wait(1);

        Assert.Null(StandIn.Set("m_VolumeSlider", "0.25"));
        Assert.Null(StandIn.Set("m_SensitivitySlider", "2.5"));
        Click("m_SubtitleToggle");
        Click("m_GraphicsToggleLow");
        Click("m_FullscreenToggle");
        Assert.Null(StandIn.Set("m_ResolutionDropdown", "1280 x 720"));

        // Each change is already applied on return: volume, quality level 0, windowed mode, width
        // 1280 and subtitles off.
        Assert.Equal(0.25f, AudioListener.volume);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(Screen.fullScreen);
        Assert.Equal(1280, Screen.width);
        Assert.False(GameManager.Instance.PlayerSettings.Subtitles);

        Click("m_BackBtn");
        WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() == null, 2, "the options closing");
        StandIn.Wait(1);

        // The menu's buttons work again.
        Click("m_OptionsButton");
        WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options again");

        // The next start applies them and shows them.
        AudioListener.volume = 1.0f;
        // The engine values are put back by hand, so the checks after the restart can only pass if
        // the start restores them from the saved options.
        QualitySettings.SetQualityLevel(1, true);
        Screen.SetResolution(1920, 1080, true);

        StartGame(l_Folder);
        WaitForTitle();
        Assert.Equal(0.25f, AudioListener.volume);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(Screen.fullScreen);
        Assert.Equal(1280, Screen.width);

        Click("m_OptionsButton");
        WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options after the restart");
        Assert.Equal(0.25f, Find<Slider>("m_VolumeSlider").value);
        Assert.Equal(2.5f, Find<Slider>("m_SensitivitySlider").value);
        Assert.False(Find<Toggle>("m_SubtitleToggle").isOn);
        Assert.True(Find<Toggle>("m_GraphicsToggleLow").isOn);
        Assert.False(Find<Toggle>("m_GraphicsToggleHigh").isOn);
        Assert.False(Find<Toggle>("m_FullscreenToggle").isOn);
        // Index 0 is expected, so the restored dropdown selects the 1280 x 720 entry picked
        // earlier.
        Assert.Equal(0, Find<TMP_Dropdown>("m_ResolutionDropdown").value);
    }
}
