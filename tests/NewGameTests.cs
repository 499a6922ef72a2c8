/*
 * Covers New Game from the title. With no progress it starts at once, and room 1 plays its title
 * card and cutscene, then completes. With progress it first asks: No keeps the save, Yes clears
 * its rooms both in memory and on disk.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;

public class NewGameTests
{
    /// <summary>
    /// The Resources path of room 1's prefab, loaded below to set its positions before the room is
    /// built.
    /// </summary>
    private const string ROOM_01 = "Rooms/Room_01_BanditWakeUp";

    [Fact]
    public void NewGameWithoutProgress_StartsAtOnce_AndRoomOneEndsItsIntroComplete()
    {
        string l_Folder = NewDataFolder();
        StringWriter l_Output = StartGame(l_Folder);
        WaitForTitle();
        // What the room's prefab holds: where the player starts and where the cutscene leaves it.
        Room l_Prefab = Resources.Load<Room>(ROOM_01);
        // The loaded prefab itself is changed, so the room built from it after New Game starts the
        // player at (2,0,5) and, after the cutscene, puts it at (-3,0,1).
        l_Prefab.DefaultStartLocation.position = new Vector3(2f, 0f, 5f);
        l_Prefab.transform.Find("m_PlayerLocation").position = new Vector3(-3f, 0f, 1f);

        Click("m_NewGameButton");
        // Without progress no prompt opens; one save file with notes exists and GameData.json is
        // written to the data folder.
        Assert.Null(Object.FindObjectOfType<GenericPromptController>());
        Assert.Single(GameManager.Instance.GameData.SaveFiles);
        Assert.NotEmpty(GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.Notes);
        Assert.True(File.Exists(Path.Combine(l_Folder, "GameData.json")));

        WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 15, "the first room");
        string l_Seen = l_Output.ToString();
        // The Empty scene is loaded before the stage loader view's prefab, as the order of their
        // lines in the output shows.
        Assert.True(l_Seen.IndexOf("[scene] Empty") < l_Seen.IndexOf("[prefab] Prefabs/UI/Views/StageLoaderViewController"));
        Assert.Contains("[prefab] Prefabs/Core/Player", l_Seen);
        Assert.Contains("[prefab] Prefabs/Core/GameCamera", l_Seen);
        Room_01 l_Room = Assert.IsType<Room_01>(GameManager.Instance.RoomManager.CurrentRoom);
        Assert.Equal(new Vector3(2f, 0f, 5f), GameManager.Instance.Player.transform.position);

        // The title card, then the cutscene's cues as its timeline sends them.
        WaitUntil(() => Object.FindObjectOfType<TitleModalController>() != null, 1, "the title card");
        // The card must appear within 1 s and be gone within 6 s. While the cutscene runs, the
        // player object stays inactive.
        WaitUntil(() => Object.FindObjectOfType<TitleModalController>() == null, 6, "the title card going");
        Assert.False(GameManager.Instance.Player.gameObject.activeSelf);
        Assert.True(StandIn.Cue("CutsceneStart"));
        // The end cue is sent after 30 s of game time; the player is then active again at the
        // cutscene's location.
        StandIn.Wait(30f);
        Assert.True(StandIn.Cue("CutsceneEnd"));

        Assert.True(GameManager.Instance.Player.gameObject.activeSelf);
        Assert.Equal(new Vector3(-3f, 0f, 1f), GameManager.Instance.Player.transform.position);
        WaitUntil(() => Object.FindObjectOfType<Game.Modals.ToastModalController>() != null, 3, "the first-steps toast");
        // ShownToast fails unless exactly one kind's part is shown, and here it must be
        // FIRST_STEPS.
        Assert.Equal(ModalToastType.FIRST_STEPS, ShownToast());
        Assert.False(l_Room.Data.IsComplete);
        // The room completes only some time after the cutscene, within 6 s, and the light switch
        // sound has played by then.
        WaitUntil(() => l_Room.Data.IsComplete, 6, "the room complete");
        Assert.Contains("[audio] SFX_LightSwitch", l_Output.ToString());
    }

    [Fact]
    public void NewGameOverProgress_AsksFirst_NoKeepsTheMenu_YesStartsAfresh()
    {
        string l_Folder = NewDataFolder();
        // A room 5 record counts as progress, so New Game now asks before starting.
        StringWriter l_Output = StartWithSave(l_Folder, s => s.Rooms.Add(new RoomDataVO(false) { ID = 5, Name = "Room_05_Saloon" }));

        Click("m_NewGameButton");
        WaitUntil(() => Object.FindObjectOfType<GenericPromptController>() != null, 1, "the prompt");
        StandIn.Wait(1);
        // Cancel closes the prompt and leaves the one room record in place.
        Click("m_CancelButton");
        WaitUntil(() => Object.FindObjectOfType<GenericPromptController>() == null, 2, "the prompt going");
        Assert.Single(GameManager.Instance.GameData.CurrentSaveFile.Rooms);

        Click("m_NewGameButton");
        WaitUntil(() => Object.FindObjectOfType<GenericPromptController>() != null, 1, "the prompt again");
        StandIn.Wait(1);
        // OK starts the game, shown by the Empty scene. The rooms are cleared, and Load reads the
        // file again to show the cleared save was written.
        Click("m_OKButton");
        WaitUntil(() => l_Output.ToString().Contains("[scene] Empty"), 5, "the game starting");
        Assert.Empty(GameManager.Instance.GameData.CurrentSaveFile.Rooms);
        GameManager.Instance.GameDataManager.Load();
        Assert.Empty(GameManager.Instance.GameData.CurrentSaveFile.Rooms);
    }
}
