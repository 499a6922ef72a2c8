using UnityEngine;
using Xunit;

public class QuitTests
{
    [Fact]
    public void QuitFromTheTitle_EndsTheProgram()
    {
        GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();

        Assert.False(StandIn.QuitRequested);
        GameTestHelpers.Click("m_QuitButton");

        Assert.True(StandIn.QuitRequested);
    }
}
