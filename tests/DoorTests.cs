/*
 * Checks that doors move the player between rooms. The test lays out a chain of hall rooms, walks
 * into a door's trigger, clicks the interaction button, and checks the room change step by step:
 * set pieces leave, the area label shows, and the new room takes over with the player at its door
 * back. The locked door is then tried twice: first without its key and then with it.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class DoorTests
{
    [Fact]
    public void ADoorLeadsToItsRoom_ALockedOneOnlyWithItsKey()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_11_DarkHallVertical_a, null, l_Hall =>
        {
            // The door sits at (0,0,5) in hall A and leads to room 12, whose prefab the next lines
            // prepare before any door is used.
            AddDoor(l_Hall, "DoorToHallB", RoomNames.Room_12_DarkHallVertical_b, new Vector3(0, 0, 5));
            Room l_HallB = Prefab(RoomNames.Room_12_DarkHallVertical_b);
            // Room 12's area is set to HAPPY_MINE so the label checked after the transition can be
            // told apart from the first hall's.
            Set(l_HallB, "m_Area", AreaType.HAPPY_MINE);
            // DoorToWild is added with a trailing true; the second half of the test shows this
            // door refusing to open until room 16 is unlocked.
            AddDoor(l_HallB, "DoorToWild", RoomNames.Room_16_IntoTheWildDoorHall, new Vector3(5, 0, 0), true);
            // This door leads back to hall A, and its position (-5,0,1) is where the player is
            // expected to land in room 12.
            AddDoor(l_HallB, "DoorToHallA", RoomNames.Room_11_DarkHallVertical_a, new Vector3(-5, 0, 1));
            // Room 16's prefab is prepared as well, so that the door to it has a room to load once
            // it is unlocked.
            Prefab(RoomNames.Room_16_IntoTheWildDoorHall);
        });
        Room l_First = GameManager.Instance.RoomManager.CurrentRoom;

        Assert.True(StandIn.Enter("DoorToHallB"));
        StandIn.Frame();
        Assert.Equal("DOOR", Find<TMPro.TMP_Text>("m_InteractionText").text);
        Click("m_InteractionButton");
        // The set pieces rise out before the next room comes.
        StandIn.Wait(0.6f);
        // Of the transition's waits, 0.6 s in the first room's drop-in prop has risen to y 10;
        // after arrival the new room's prop sits at 0.
        Assert.Equal(10f, l_First.transform.Find("m_PropDropInParent").GetChild(0).localPosition.y);
        StandIn.Wait(1);
        Assert.Equal(AreaConstants.GetArea(AreaType.HAPPY_MINE), Find<TMPro.TMP_Text>("m_AreaLabel").text);
        StandIn.Wait(1.5f);

        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;
        Assert.Equal(12, l_Room.ID);
        // Unity's overloaded == treats a destroyed object as null, so this shows the first room
        // was destroyed rather than kept.
        Assert.True(l_First == null);
        Assert.Equal(new Vector3(-5, 0, 1), GameManager.Instance.Player.transform.position);
        Assert.Equal(0f, l_Room.transform.Find("m_PropDropInParent").GetChild(0).localPosition.y);
        Assert.Equal(0f, GameManager.Instance.Player.transform.Find("m_PlayerContent").localPosition.y);

        // Locked: it says so and stays.
        int l_Locked = 0;
        // The count ends at 1 after DoorToWild is used, and stays 1 after the unlock, which ties
        // Doors[0] to that door.
        l_Room.Doors[0].Door.OnLocked += (sender, e) => l_Locked++;
        Use("DoorToWild");
        StandIn.Wait(3);
        Assert.Equal(1, l_Locked);
        Assert.Contains("[audio] SFX_Interaction_Locked", l_Output.ToString());
        Assert.Equal(12, GameManager.Instance.RoomManager.CurrentRoom.ID);

        // With its key in the save, as picking the key up does.
        l_Room.UnlockRoom(RoomNames.Room_16_IntoTheWildDoorHall);
        Use("DoorToWild");
        StandIn.Wait(3);
        // Still 1: the second use raised no locked event, and the player reached room 16 instead.
        Assert.Equal(1, l_Locked);
        Assert.Equal(16, GameManager.Instance.RoomManager.CurrentRoom.ID);
    }
}
