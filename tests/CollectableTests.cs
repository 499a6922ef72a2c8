/*
 * Checks that entering a bandit buck with ID 1101 counts it in the save's stats, plays its pickup
 * sound, updates the HUD and removes it, and that reloading the room does not bring it back.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class CollectableTests
{
    [Fact]
    public void ABanditBuckAddsToTheSavesBucks_AndIsNotOfferedAgain()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_11_DarkHallVertical_a, null,
            r => Set(AddPiece<Collectable>(r, "BanditBuck", new Vector3(1, 0, 1)), "m_ID", 1101));
        StatsDataVO l_Stats = Save.Stats;

        Assert.True(StandIn.Enter("BanditBuck"));
        StandIn.Wait(1);
        Assert.Equal(1, l_Stats.TotalBanditBucks);
        Assert.Contains(1101, l_Stats.CollectedBanditBucks);
        Assert.Contains("[audio] SFX_PickUp_BanditBuck", l_Output.ToString());
        // The HUD shows 10 for the one buck that the stats count.
        Assert.Equal("10", Find<TMPro.TMP_Text>("m_BanditBucksCount").text);
        Assert.Null(GameObject.Find("BanditBuck"));

        GoTo(RoomNames.Room_11_DarkHallVertical_a);
        Assert.Equal(11, GameManager.Instance.RoomManager.CurrentRoom.ID);
        Assert.Null(GameObject.Find("BanditBuck"));
        Assert.Equal(1, l_Stats.TotalBanditBucks);
    }
}
