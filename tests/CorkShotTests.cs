/*
 * With cork shot on in room 29, uses the stand and shoots the bell target. It checks the bell
 * sound, key 30 in the stats, the room's completion, the pistol's reload and leaving the stand
 * with E.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class CorkShotTests
{
    [Fact]
    public void ShootingTheBell_ClearsTheBlockedDoor_ThePistolReloads_AndELeaves()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_29_MineEntry, l_Save => l_Save.Rooms[0].IsActiveCorkShot = true,
            l_Room => AddPiece<Interactable_CorkShot>(l_Room, "CorkShotStand"));
        Player l_Player = GameManager.Instance.Player;

        Use("CorkShotStand");
        StandIn.Wait(1.5f);
        Assert.True(l_Player.isInCorkShot);

        Click("m_TargetButton");
        // Right after the shot the pistol cannot fire; it must be ready again after the 2.5 and 1
        // second waits below.
        Assert.False(l_Player.CanShoot);
        Assert.Contains("[audio] SFX_BellRing", l_Output.ToString());
        StandIn.Wait(2.5f);
        Assert.Contains(30, Save.Stats.Keys);
        Assert.True(Record(29).IsComplete);
        StandIn.Wait(1);
        Assert.True(l_Player.CanShoot);

        StandIn.PressKey(KeyCode.E);
        StandIn.Frame();
        Assert.False(l_Player.isInCorkShot);
        Assert.True(Find<BoxCollider>("CorkShotStand").enabled);
    }
}
