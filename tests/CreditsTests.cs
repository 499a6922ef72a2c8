/*
 * Opens the credits from the title and checks their music and that the title music has played
 * once. It then goes back, expects a second title music line, and opens the credits again.
 */
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class CreditsTests
{
    [Fact]
    public void Credits_PlayTheirMusic_AndTheirButtonBringsTheTitleMusicBack()
    {
        StringWriter l_Output = StartGame();
        WaitForTitle();

        Click("m_CreditsButton");
        Assert.NotNull(Object.FindObjectOfType<CreditsModalController>());
        Assert.Contains("[audio] MUS_LockAndKey", l_Output.ToString());
        Assert.Single(Regex.Matches(l_Output.ToString(), @"\[audio\] MUS_Title"));

        Click("m_BackBtn");
        StandIn.Frame();
        Assert.Null(Object.FindObjectOfType<CreditsModalController>());
        // A second MUS_Title line means going back started the title music again.
        Assert.Equal(2, Regex.Matches(l_Output.ToString(), @"\[audio\] MUS_Title").Count);

        // They open again.
        Click("m_CreditsButton");
        Assert.NotNull(Object.FindObjectOfType<CreditsModalController>());
    }
}
