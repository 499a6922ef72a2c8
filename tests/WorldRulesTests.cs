using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Rules of the game's world: the player's strings (Health), the subtitle queue, and using a
/// cork-shot stand to hit a target.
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

    /// <summary>
    /// In a new game's first room, once its intro is over: walking into a cork-shot stand offers it
    /// on the HUD, using it puts the player in cork-shot aim with the target marked, clicking the
    /// mark hits the target, and E leaves the aim and turns the stand back on.
    /// </summary>
    [Fact]
    public void CorkShotStandAimsAtTheTargetsAndComesBackOn()
    {
        StringWriter l_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        GameTestHelpers.NewGameThroughTheIntro();

        GameObject l_Stand = new GameObject("CorkShotStand");
        l_Stand.AddComponent<BoxCollider>();
        Interactable_CorkShot l_CorkShot = l_Stand.AddComponent<Interactable_CorkShot>();
        l_CorkShot.SetActive(true);

        Target l_Target = new GameObject("Bell").AddComponent<Target>();
        l_Target.transform.position = new Vector3(0f, 1f, 10f);
        int l_Hits = 0;
        l_Target.OnHit += (sender, e) => l_Hits++;

        Assert.True(StandIn.Enter("CorkShotStand"));
        StandIn.Frame();
        Assert.Equal("CORKSHOT", GameTestHelpers.Find<TextMeshProUGUI>("m_InteractionText").text);

        GameTestHelpers.Click("m_InteractionButton");
        Assert.False(l_Stand.GetComponent<Collider>().enabled);
        StandIn.Wait(1.5f);
        Assert.True(GameManager.Instance.Player.isInCorkShot);
        Assert.True(GameObject.Find("m_Crosshair") != null);

        GameTestHelpers.Click("m_TargetButton");
        Assert.Equal(1, l_Hits);
        Assert.Contains("[audio] SFX_CorkPistol_Shoot", l_Output.ToString());

        StandIn.PressKey(KeyCode.E);
        StandIn.Wait(1.5f);
        Assert.False(GameManager.Instance.Player.isInCorkShot);
        Assert.True(l_Stand.GetComponent<Collider>().enabled);
        Assert.DoesNotContain("[exception]", l_Output.ToString());
    }
}
