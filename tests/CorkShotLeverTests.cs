using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class CorkShotLeverTests
{
    [Fact]
    public void PullingTheLever_TurnsCorkShotOnInItsRooms_AndHereAtOnce()
    {
        ContinueInto(RoomNames.Room_04_CorkShotToturial, l_Save => l_Save.Rooms[0].IsStarted = true,
            l_Room => Set(l_Room, "m_CorkShotRooms", new[] { RoomNames.Room_04_CorkShotToturial, RoomNames.Room_29_MineEntry }));
        Assert.False(Find<BoxCollider>("m_CorkShot").enabled);

        Use("m_Lever");
        StandIn.Wait(1);

        SaveFileDataVO l_Save = Save;
        Assert.True(l_Save.Rooms.Find(r => r.ID == 4).IsActiveCorkShotLever);
        Assert.True(l_Save.Rooms.Find(r => r.ID == 4).IsActiveCorkShot);
        Assert.True(l_Save.Rooms.Find(r => r.ID == 29).IsActiveCorkShot);
        Assert.True(Find<BoxCollider>("m_CorkShot").enabled);
        Assert.False(Find<Interactable_Lever_CorkShot>("m_Lever").IsActive);
    }

    [Fact]
    public void APulledLever_StaysPulledOnTheNextVisit()
    {
        ContinueInto(RoomNames.Room_04_CorkShotToturial, l_Save =>
        {
            l_Save.Rooms[0].IsStarted = true;
            l_Save.Rooms[0].IsActiveCorkShotLever = true;
            l_Save.Rooms[0].IsActiveCorkShot = true;
        });

        Assert.False(Find<Interactable_Lever_CorkShot>("m_Lever").IsActive);
        Assert.False(Find<BoxCollider>("m_Lever").enabled);
        Assert.True(Find<BoxCollider>("m_CorkShot").enabled);
    }
}
