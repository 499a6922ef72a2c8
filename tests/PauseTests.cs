/*
 * Drives the pause menu by key presses and clicks in a room where the player is walking. It checks
 * that pausing stops time, tweens, ambience and movement, and that leaving the menu restores them.
 * Each test starts from EnterRoomWalking. AssertPaused compares the pause flag, time scale, game
 * state and whether the player moved over half a second. Options and Quit are opened over the
 * paused game, and Quit goes through a prompt, a fade and a scene reset to the title.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class PauseTests
{
    /// <summary>
    /// In a room, with the player walking towards a far spot of the floor.
    /// </summary>
    private static StringWriter EnterRoomWalking()
    {
        // The floor is added 50 units along x in the prefab before the room loads, so the player
        // still has ground to cover when AssertPaused(false) requires the position to change.
        StringWriter l_Output = ContinueInto(RoomNames.Room_11_DarkHallVertical_a, null,
            r => AddPiece<BoxCollider>(r, "Floor", new Vector3(50, 0, 0)));
        Click("Floor");
        return l_Output;
    }

    private static void AssertPaused(bool isPaused)
    {
        // The position is read before the half-second wait. While paused it must be unchanged
        // afterwards, and while running it must have moved.
        Vector3 l_Position = GameManager.Instance.Player.transform.position;
        StandIn.Wait(0.5f);
        Assert.Equal(isPaused, GameManager.Instance.isPaused);
        Assert.Equal(isPaused ? 0f : 1f, Time.timeScale);
        Assert.Equal(isPaused, GameManager.Instance.Player.transform.position == l_Position);
        Assert.Equal(isPaused ? GameState.PAUSE : GameState.GAME, GameManager.Instance.CurrentState);
    }

    [Fact]
    public void EscapePausesTimeTweensAndAudio_EscapeOrResumeGoesBack()
    {
        StringWriter l_Output = EnterRoomWalking();
        Save.Stats.TotalBanditBucks = 3;
        Save.Stats.Traps = 2;
        AudioSource l_Ambience = GameObject.Find("[Audio] MUSIC - AMB_Default_Before_the_Show").GetComponent<AudioSource>();
        Transform l_Piece = Object.FindObjectOfType<Room>().transform.Find("m_PropDropInParent").GetChild(0);
        // This tween is started before pausing, so that its frozen y can be compared across a
        // second of pause and seen to move again after resuming.
        DG.Tweening.ShortcutExtensions.DOLocalMoveY(l_Piece, 10, 3);

        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);
        AssertPaused(true);
        Assert.False(l_Ambience.isPlaying);
        float l_Y = l_Piece.localPosition.y;
        StandIn.Wait(1);
        Assert.Equal(l_Y, l_Piece.localPosition.y);
        // The menu shows the counters and the strings left.
        Assert.Equal("30", Find<TMPro.TMP_Text>("m_BanditBucksCount").text);
        Assert.Equal("2", Find<TMPro.TMP_Text>("m_TrapsCount").text);
        Assert.Equal(0f, GameObject.Find("m_BanditBucks").transform.localPosition.x);
        Assert.Equal("5", Find<TMPro.TMP_Text>("m_HealthCount").text);
        Assert.Contains("[audio] SFX_Pause", l_Output.ToString());

        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);
        AssertPaused(false);
        Assert.True(l_Ambience.isPlaying);
        Assert.NotEqual(l_Y, l_Piece.localPosition.y);
        Assert.Null(Object.FindObjectOfType<PauseModalController>());

        // A third Escape pauses again so that the Resume button can be tested the same way, after
        // which the menu's counters are gone.
        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);
        AssertPaused(true);
        Click("m_ResumeBtn");
        StandIn.Wait(1);
        AssertPaused(false);
        Assert.Null(GameObject.Find("m_BanditBucksCount"));
    }

    [Fact]
    public void OptionsFromPause_OpenOverItAndReturnToIt()
    {
        EnterRoomWalking();
        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);

        Click("m_OptionsBtn");
        WaitUntil(() => GameObject.Find("m_BackBtn") != null, 2, "the options");
        StandIn.Wait(1);
        // One click on the toggle is expected to leave subtitles off.
        Click("m_SubtitleToggle");
        Assert.False(GameManager.Instance.PlayerSettings.Subtitles);
        // Escape does not close the pause menu under the options.
        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);
        Assert.True(GameManager.Instance.isPaused);

        // Back closes only the options, leaving the game paused under the pause menu, and Resume
        // then unpauses it.
        Click("m_BackBtn");
        StandIn.Wait(2);
        Assert.Null(Object.FindObjectOfType<OptionsModalController>());
        AssertPaused(true);
        Click("m_ResumeBtn");
        StandIn.Wait(1);
        AssertPaused(false);
    }

    [Fact]
    public void QuitFromPause_AsksFirst_ThenTheTitleThroughSceneReset()
    {
        StringWriter l_Output = EnterRoomWalking();
        StandIn.PressKey(KeyCode.Escape);
        StandIn.Wait(1);

        // The first Quit is answered with Cancel, which closes the prompt and leaves the game
        // paused.
        Click("m_QuitBtn");
        StandIn.Wait(1);
        Assert.Equal("ВЫЙТИ?", Find<TMPro.TMP_Text>("m_HeaderText").text);
        Click("m_CancelButton");
        StandIn.Wait(1);
        Assert.Null(Object.FindObjectOfType<GenericPromptController>());
        Assert.True(GameManager.Instance.isPaused);

        Click("m_QuitBtn");
        StandIn.Wait(1);
        Click("m_OKButton");
        // The screen fades out first.
        WaitUntil(() => Object.FindObjectOfType<GameBlockerController>()?.transform.Find("m_Blocker").GetComponent<UnityEngine.UI.Image>().color.a == 1f, 1.1f, "the fade out");
        // When the blocker has just reached full alpha, no scene reset has been logged yet. The
        // reset must then follow within two seconds, ending at the title with time running and one
        // UIManager.
        Assert.DoesNotContain("[scene] Reset", l_Output.ToString());
        WaitUntil(() => l_Output.ToString().Contains("[scene] Reset"), 2, "scene Reset");
        WaitForTitle();
        Assert.Equal(1f, Time.timeScale);
        Assert.Single(Object.FindObjectsOfType<UIManager>());
        Assert.Single(Object.FindObjectsOfType<TitleViewController>());
        Assert.Null(Object.FindObjectOfType<Player>());
        Assert.Null(Object.FindObjectOfType<Room>());
        Assert.False(GameManager.Instance.isPaused);
    }
}
