/*
 * Clicking Quit on the title sets StandIn's quit request, which was unset before.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class QuitTests
{
    [Fact]
    public void QuitFromTheTitle_EndsTheProgram()
    {
        StartGame();
        WaitForTitle();

        Assert.False(StandIn.QuitRequested);
        Click("m_QuitButton");

        Assert.True(StandIn.QuitRequested);
    }
}
