/*
 * Drives a cold start through splash, preloader and title on a fresh data folder. Each screen is
 * checked by polling for its controller or label, and each side effect by the log text captured
 * from the game. It then writes a save holding a room into the same folder and starts again, so
 * the title offers Continue only when the save names a room.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class StartTests
{
    [Fact]
    public void SplashThenPreLoaderThenTitle_ContinueOnlyWithASavedRoom()
    {
        string l_Folder = NewDataFolder();
        StringWriter l_Output = StartGame(l_Folder);

        WaitUntil(() => Object.FindObjectOfType<SplashScreenViewController>() != null, 1, "the splash");
        WaitUntil(() => l_Output.ToString().Contains("[video]"), 1, "the splash video");

        WaitUntil(() => Object.FindObjectOfType<PreLoaderViewController>() != null, 5, "the preloader");
        WaitUntil(() => GameObject.Find("m_LoadingMessageLbl")?.GetComponent<TMPro.TMP_Text>().text == "Проверяем сохранения...", 3, "the save step");

        TitleViewController l_Title = WaitForTitle();
        Assert.Null(Object.FindObjectOfType<PreLoaderViewController>());
        Assert.Contains("LoadSaveData Complete", l_Output.ToString());
        Assert.Contains("[audio] MUS_Title", l_Output.ToString());
        // A fresh folder gives a save whose current room is -1, and with that the title hides
        // Continue but keeps New Game.
        Assert.Equal(-1, GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID);
        Assert.Null(GameObject.Find("m_ContinueButton"));
        Assert.NotNull(GameObject.Find("m_NewGameButton"));

        // A save that holds a room.
        GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID = 1;
        GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(new RoomDataVO(false) { ID = 1, Name = "Room_01_BanditWakeUp" });
        GameManager.Instance.GameDataManager.Save();

        StartGame(l_Folder);
        WaitForTitle();
        Assert.NotNull(GameObject.Find("m_ContinueButton"));
    }
}
