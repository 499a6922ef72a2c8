using System.IO;
using UnityEngine;
using Xunit;

public class MineMadnessTests
{
    [Fact]
    public void MineMadness_OnlyAfterACompletedGame_LoadsItsRoomInThatState()
    {
        string l_Folder = GameTestHelpers.NewDataFolder();
        GameTestHelpers.StartGame(l_Folder);
        GameTestHelpers.WaitForTitle();
        Assert.Null(GameObject.Find("m_MineMadnessButton"));

        StringWriter l_Output = GameTestHelpers.StartWithSave(l_Folder, s => s.Stats.HasCompletedGame = true);
        GameTestHelpers.Click("m_MineMadnessButton");
        Assert.Equal(GameState.MINE_MADNESS, GameManager.Instance.CurrentState);

        GameTestHelpers.WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 15, "the bonus room");
        Assert.Contains("[prefab] Rooms/Room_68_MineMadness", l_Output.ToString());
        Assert.IsType<Room_MineMadnessMode>(GameManager.Instance.RoomManager.CurrentRoom);
        Assert.Equal(GameState.MINE_MADNESS, GameManager.Instance.CurrentState);
    }
}
