using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Two rules of the game's world: the player's strings (Health) and the subtitle queue.
/// </summary>
public class WorldRulesTests
{
    public WorldRulesTests()
    {
        StandIn.Reset(Path.Combine(Path.GetTempPath(), "WorldRulesTests_" + System.Guid.NewGuid().ToString("N")));
    }

    /// <summary>
    /// Player.CheckStrings rebuilds Health from the save, capped by the maximum, and every hit
    /// takes one off until 0; the doctor heals to full.
    /// </summary>
    [Fact]
    public void SavedHealthIsCappedByTheMaximumAndHitsStopAtZero()
    {
        Health l_Health = new Health(5);

        l_Health.SetHitPoints(7);
        Assert.Equal(5, l_Health.HitPoints);

        l_Health.SetHitPoints(2);
        l_Health.Minus(1);
        Assert.Equal(1, l_Health.HitPoints);

        l_Health.Minus(1);
        l_Health.Minus(1);
        Assert.Equal(0, l_Health.HitPoints);

        l_Health.Reset();
        Assert.Equal(5, l_Health.HitPoints);
    }

    /// <summary>
    /// Lines of one speech given in one frame (as Room_04 does) follow one another, each for its
    /// duration; then the subtitles go away.
    /// </summary>
    [Fact]
    public void TrimmedSubtitlesGivenTogetherShowOneAfterAnother()
    {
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
