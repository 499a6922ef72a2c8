/*
 * Writes a save by hand into a fresh data folder, starts the game with it and presses Continue. It
 * then checks the loaded room prefab, the game state, the player's saved pose and that the title
 * modal has closed.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class ContinueTests
{
    [Fact]
    public void Continue_LoadsTheSavedRoom_WithThePlayerWhereItWasSaved()
    {
        string l_Folder = NewDataFolder();
        StringWriter l_Output = StartWithSave(l_Folder, s =>
        {
            // The save holds one completed room 1 as the current room, with the player at (4,0,-2)
            // facing 90 degrees about y.
            s.Rooms.Add(new RoomDataVO(false) { ID = 1, Name = "Room_01_BanditWakeUp", IsComplete = true });
            s.CurrentRoomID = 1;
            s.Player.Position = new Vector3DataVO(new Vector3(4f, 0f, -2f));
            s.Player.Rotation = new Vector3DataVO(new Vector3(0f, 90f, 0f));
        });

        Click("m_ContinueButton");
        WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 15, "the saved room");

        Assert.Contains("[prefab] Rooms/Room_01_BanditWakeUp", l_Output.ToString());
        Assert.Equal(GameState.GAME, GameManager.Instance.CurrentState);
        Assert.Equal(new Vector3(4f, 0f, -2f), GameManager.Instance.Player.transform.position);
        Assert.Equal(90f, GameManager.Instance.Player.transform.eulerAngles.y, 3);
        // The saved record is the room's; a completed room skips its intro.
        Assert.Single(GameManager.Instance.GameData.CurrentSaveFile.Rooms);
        StandIn.Wait(1);
        Assert.Null(Object.FindObjectOfType<TitleModalController>());
    }
}
