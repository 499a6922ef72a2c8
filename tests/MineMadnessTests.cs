/*
 * Checks that the Mine Madness button appears only after a completed game, and that its room loads
 * in the MINE_MADNESS state. A death there replaces the room with a new one and counts once.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class MineMadnessTests
{
    [Fact]
    public void MineMadness_OnlyAfterACompletedGame_LoadsItsRoomInThatState_WhereADeathRestartsIt()
    {
        string l_Folder = NewDataFolder();
        StartGame(l_Folder);
        WaitForTitle();
        // GameObject.Find sees only active objects; with a fresh save the button is absent or
        // hidden.
        Assert.Null(GameObject.Find("m_MineMadnessButton"));

        // StartWithSave marks the game completed, saves, and starts again on the same folder, so
        // the button is built from the changed save.
        StringWriter l_Output = StartWithSave(l_Folder, s => s.Stats.HasCompletedGame = true);
        Click("m_MineMadnessButton");
        Assert.Equal(GameState.MINE_MADNESS, GameManager.Instance.CurrentState);

        WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 15, "the bonus room");
        Assert.Contains("[prefab] Rooms/Room_68_MineMadness", l_Output.ToString());
        Assert.IsType<Room_MineMadnessMode>(GameManager.Instance.RoomManager.CurrentRoom);
        Assert.Equal(GameState.MINE_MADNESS, GameManager.Instance.CurrentState);

        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;
        StandIn.Wait(2);
        // A mine-cart kill is used as the death. After 3 s the old room is destroyed (Unity's ==
        // gives null), a new Room_MineMadnessMode is current, and DeathCount is 1.
        GameManager.Instance.Player.InstantKill(EnemyType.MINE_CART_WALL);
        StandIn.Wait(3);
        Assert.True(l_Room == null);
        Assert.IsType<Room_MineMadnessMode>(GameManager.Instance.RoomManager.CurrentRoom);
        Assert.Equal(1, Save.Stats.DeathCount);
    }
}
