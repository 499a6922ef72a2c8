using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Xunit;

public class OptionsTests
{
    [Fact]
    public void OptionsFromTheTitle_ApplyAndAreKeptForTheNextStart()
    {
        string l_Folder = GameTestHelpers.NewDataFolder();
        GameTestHelpers.StartGame(l_Folder);
        GameTestHelpers.WaitForTitle();

        GameTestHelpers.Click("m_OptionsButton");
        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options");
        StandIn.Wait(1);

        GameTestHelpers.Find<Slider>("m_VolumeSlider").value = 0.25f;
        GameTestHelpers.Find<Slider>("m_SensitivitySlider").value = 2.5f;
        GameTestHelpers.Click("m_SubtitleToggle");
        GameTestHelpers.Click("m_GraphicsToggleLow");
        GameTestHelpers.Click("m_FullscreenToggle");
        GameTestHelpers.Find<TMP_Dropdown>("m_ResolutionDropdown").value = 0;

        Assert.Equal(0.25f, AudioListener.volume);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(Screen.fullScreen);
        Assert.Equal(1280, Screen.width);
        Assert.False(GameManager.Instance.PlayerSettings.Subtitles);

        GameTestHelpers.Click("m_BackBtn");
        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() == null, 2, "the options closing");
        StandIn.Wait(1);

        // The menu's buttons work again.
        GameTestHelpers.Click("m_OptionsButton");
        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options again");

        // The next start applies them and shows them.
        AudioListener.volume = 1.0f;
        QualitySettings.SetQualityLevel(1, true);
        Screen.SetResolution(1920, 1080, true);

        GameTestHelpers.StartGame(l_Folder);
        GameTestHelpers.WaitForTitle();
        Assert.Equal(0.25f, AudioListener.volume);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(Screen.fullScreen);
        Assert.Equal(1280, Screen.width);

        GameTestHelpers.Click("m_OptionsButton");
        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<OptionsModalController>() != null, 2, "the options after the restart");
        Assert.Equal(0.25f, GameTestHelpers.Find<Slider>("m_VolumeSlider").value);
        Assert.Equal(2.5f, GameTestHelpers.Find<Slider>("m_SensitivitySlider").value);
        Assert.False(GameTestHelpers.Find<Toggle>("m_SubtitleToggle").isOn);
        Assert.True(GameTestHelpers.Find<Toggle>("m_GraphicsToggleLow").isOn);
        Assert.False(GameTestHelpers.Find<Toggle>("m_GraphicsToggleHigh").isOn);
        Assert.False(GameTestHelpers.Find<Toggle>("m_FullscreenToggle").isOn);
        Assert.Equal(0, GameTestHelpers.Find<TMP_Dropdown>("m_ResolutionDropdown").value);
    }
}
