/*
 * Five GRIEVES hits must start the death scene, with its prefab and sounds, and hide the player.
 * When the scene ends, the saved room must come back with the player at the saved spot, 5 hit
 * points and one death counted, and the count must still hold after the save is loaded again.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class DeathTests
{
    [Fact]
    public void TheLastStringPlaysTheDeathScene_ThenTheSaveComesBackWithTheDeathCounted()
    {
        // Saved there as the Banker saves.
        StringWriter l_Output = ContinueInto(RoomNames.Room_11_DarkHallVertical_a, PlayerAt(new Vector3(2, 0, 1)),
            r => AddPiece<BoxCollider>(r, "Floor", new Vector3(0, 0, 4)));
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;
        Click("Floor");

        for (int i = 0; i < 4; i++)
        {
            GameManager.Instance.Player.OnHit(EnemyType.GRIEVES);
        }
        // Four hits must not start the death scene; the fifth, below, must.
        Assert.Null(Object.FindObjectOfType<Cutscene_Death>());
        GameManager.Instance.Player.OnHit(EnemyType.GRIEVES);

        Assert.Contains("[prefab] Prefabs/Death/DeathScene_Grieves", l_Output.ToString());
        Assert.Contains("[audio] SFX_Death_Grieves", l_Output.ToString());
        Assert.False(GameManager.Instance.Player.gameObject.activeSelf);
        WaitUntil(() => l_Output.ToString().Contains("[audio] SFX_Death_Jumpscare"), 2.1f, "the jumpscare");
        WaitUntil(() => Object.FindObjectOfType<Cutscene_Death>() == null, 1, "the death scene's end");

        WaitUntil(() => GameManager.Instance.RoomManager.CurrentRoom != null, 2, "the saved room");
        StandIn.Wait(2);
        // The old room reference is still held, so this relies on UnityEngine.Object's == treating
        // a destroyed object as null; Assert.Null would only test the reference.
        Assert.True(l_Room == null);
        Assert.Equal(11, GameManager.Instance.RoomManager.CurrentRoom.ID);
        Assert.True(GameManager.Instance.Player.gameObject.activeInHierarchy);
        Assert.Equal(new Vector3(2, 0, 1), GameManager.Instance.Player.transform.position);
        Assert.Equal(5, GameManager.Instance.Player.Health.HitPoints);
        Assert.Equal(1, Save.Stats.DeathCount);
        // After the save is loaded again the count must still be 1, so the death was written into
        // the save, not only counted in play.
        GameManager.Instance.GameDataManager.Load();
        Assert.Equal(1, Save.Stats.DeathCount);
    }
}
