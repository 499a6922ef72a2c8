using System.IO;
using UnityEngine;
using Xunit;

public class DeathTests
{
    [Fact]
    public void TheLastStringPlaysTheDeathScene_ThenTheSaveComesBackWithTheDeathCounted()
    {
        StringWriter l_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        Room l_Prefab = RoomTestHelpers.Prefab(RoomNames.Room_11_DarkHallVertical_a);
        RoomTestHelpers.AddPiece<BoxCollider>(l_Prefab, "Floor", new Vector3(0, 0, 4));
        RoomTestHelpers.Enter(RoomNames.Room_11_DarkHallVertical_a);
        // As the Banker saves.
        SaveFileDataVO l_Save = GameManager.Instance.GameData.CurrentSaveFile;
        l_Save.CurrentRoomID = 11;
        l_Save.Player.Position = new Vector3DataVO(new Vector3(2, 0, 1));
        l_Save.Player.Rotation = new Vector3DataVO(new Vector3(0, 90, 0));
        GameManager.Instance.GameDataManager.Save();
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;
        GameTestHelpers.Click("Floor");

        for (int i = 0; i < 4; i++)
        {
            GameManager.Instance.Player.OnHit(EnemyType.GRIEVES);
        }
        Assert.Null(Object.FindObjectOfType<Cutscene_Death>());
        GameManager.Instance.Player.OnHit(EnemyType.GRIEVES);

        Assert.Contains("[prefab] Prefabs/Death/DeathScene_Grieves", l_Output.ToString());
        Assert.Contains("[audio] SFX_Death_Grieves", l_Output.ToString());
        Assert.False(GameManager.Instance.Player.gameObject.activeSelf);
        GameTestHelpers.WaitUntil(() => l_Output.ToString().Contains("[audio] SFX_Death_Jumpscare"), 2.1f, "the jumpscare");
        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<Cutscene_Death>() == null, 1, "the death scene's end");

        GameTestHelpers.WaitUntil(() => GameManager.Instance.RoomManager.CurrentRoom != null, 2, "the saved room");
        StandIn.Wait(2);
        Assert.True(l_Room == null);
        Assert.Equal(11, GameManager.Instance.RoomManager.CurrentRoom.ID);
        Assert.True(GameManager.Instance.Player.gameObject.activeInHierarchy);
        Assert.Equal(new Vector3(2, 0, 1), GameManager.Instance.Player.transform.position);
        Assert.Equal(5, GameManager.Instance.Player.Health.HitPoints);
        Assert.Equal(1, GameManager.Instance.GameData.CurrentSaveFile.Stats.DeathCount);
        GameManager.Instance.GameDataManager.Load();
        Assert.Equal(1, GameManager.Instance.GameData.CurrentSaveFile.Stats.DeathCount);
    }

    [Fact]
    public void InTheBonusMode_TheBonusRoomRestarts()
    {
        GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        RoomTestHelpers.Enter(RoomNames.Room_68_MineMadness);
        GameManager.Instance.SetGameState(GameState.MINE_MADNESS);
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;

        GameManager.Instance.Player.InstantKill(EnemyType.MINE_CART_WALL);
        StandIn.Wait(3);

        Assert.True(l_Room == null);
        Assert.Equal("Room_68_MineMadness(Clone)", GameManager.Instance.RoomManager.CurrentRoom.name);
        Assert.Equal(1, GameManager.Instance.GameData.CurrentSaveFile.Stats.DeathCount);
    }
}
