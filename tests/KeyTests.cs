/*
 * Using the key in room 9 adds key 11 to the save's keys, completes room 9's record, removes the
 * key object and plays the pick-up sound.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static RoomTestHelpers;

public class KeyTests
{
    [Fact]
    public void TakingAKey_UnlocksItsRoomAndCompletesTheKeyRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_09_FuneralRoomWithKeyAndGrieves);

        Use("m_Key");

        Assert.Contains(11, Save.Stats.Keys);
        Assert.True(Record(9).IsComplete);
        // GameObject.Find only returns active objects, so null here means the key is gone or
        // hidden.
        Assert.Null(GameObject.Find("m_Key"));
        Assert.Contains("[audio] SFX_PickUp_Keys_03", l_Output.ToString());
    }
}
