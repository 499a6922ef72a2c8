/*
 * Pulls the cork-shot lever in room 4 and checks that the save turns cork shot on for both listed
 * rooms, 4 and 29. Room 4's own cork-shot collider must turn on at once, and the lever must stay
 * spent on the next visit.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class CorkShotLeverTests
{
    [Fact]
    public void PullingTheLever_TurnsCorkShotOnInItsRooms_AndHereAtOnce_AndItStaysPulledOnTheNextVisit()
    {
        ContinueInto(RoomNames.Room_04_CorkShotToturial, l_Save => l_Save.Rooms[0].IsStarted = true,
            l_Room => Set(l_Room, "m_CorkShotRooms", new[] { RoomNames.Room_04_CorkShotToturial, RoomNames.Room_29_MineEntry }));
        Assert.False(Find<BoxCollider>("m_CorkShot").enabled);

        Use("m_Lever");
        StandIn.Wait(1);

        Assert.True(Record(4).IsActiveCorkShotLever);
        Assert.True(Record(4).IsActiveCorkShot);
        Assert.True(Record(29).IsActiveCorkShot);
        Assert.True(Find<BoxCollider>("m_CorkShot").enabled);
        Assert.False(Find<Interactable_Lever_CorkShot>("m_Lever").IsActive);

        // Reloading the room must take the lever's state from the save, leaving it inactive with
        // its collider off.
        GoTo(RoomNames.Room_04_CorkShotToturial);
        Assert.False(Find<Interactable_Lever_CorkShot>("m_Lever").IsActive);
        Assert.False(Find<BoxCollider>("m_Lever").enabled);
        Assert.True(Find<BoxCollider>("m_CorkShot").enabled);
    }
}
