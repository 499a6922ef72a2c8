using TMPro;
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class SubtitleTests
{
    /// <summary>
    /// Lines of one speech given in one frame (as Room_04 does) follow one another, each for its
    /// duration; then the subtitles go away.
    /// </summary>
    [Fact]
    public void TrimmedSubtitlesGivenTogetherShowOneAfterAnother()
    {
        NewWorld();
        GameManager l_GameManager = GameManager.Instance;
        l_GameManager.PlayerSettings = PlayerSettings.Create();
        l_GameManager.AssetManager = AssetManager.Create();
        l_GameManager.UIManager = new GameObject("[UI Manager]").AddComponent<UIManager>();

        l_GameManager.ShowSubtitles("one", 1f, true);
        l_GameManager.ShowSubtitles("two", 1f, true);
        l_GameManager.ShowSubtitles("three", 0.5f, true);

        TextMeshProUGUI l_Text = GameObject.Find("m_Subtitles").GetComponent<TextMeshProUGUI>();
        Assert.Equal("one", l_Text.text);
        StandIn.Wait(1.05f);
        Assert.Equal("two", l_Text.text);
        StandIn.Wait(1f);
        Assert.Equal("three", l_Text.text);
        StandIn.Wait(0.6f);
        Assert.True(Object.FindObjectOfType<SubtitleController>() == null);
    }
}
