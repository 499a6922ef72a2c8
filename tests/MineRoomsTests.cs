/*
 * Each test continues into one mine room with its layout adjusted, then uses doors, triggers or
 * barrels and checks the room's save record. Room 32 is played across a restart to show that the
 * entered code survives in the save.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

/// <summary>
/// The mine rooms (32-36): each driven as the player would.
/// </summary>
public class MineRoomsTests
{
    [Fact]
    public void Room32_TheDoorsTakenInTheNotesOrder_SolveThePuzzle()
    {
        // Both doors lead to room 31 from the same spot and differ only in duplicateID, 0 and 1,
        // which are the values the pass code is made of.
        System.Action<Room> l_Layout = l_Room =>
        {
            AddDoor(l_Room, "DoorA", RoomNames.Room_31_MineLobby, Vector3.zero, duplicateID: 0);
            AddDoor(l_Room, "DoorB", RoomNames.Room_31_MineLobby, Vector3.zero, duplicateID: 1);
        };
        // Code {1,0} means DoorB (duplicate 1) first, then DoorA (duplicate 0).
        PassCodeDataVO l_Code = new PassCodeDataVO { RoomID = 32, Code = new[] { 1, 0 } };
        ContinueInto(RoomNames.Room_32_DoorPuzzle, s => s.Stats.PassCodes.Add(l_Code), l_Layout);
        // -1 marks a slot not yet entered. After DoorB the first slot holds 1: {1,-1}.
        Assert.Equal(new[] { -1, -1 }, Record(32).PassCodeAttempt);
        Use("DoorB");
        Assert.Equal(new[] { 1, -1 }, Record(32).PassCodeAttempt);

        // Back in the room after a restart (the save brings back what was entered so far).
        StringWriter l_Output = ContinueInto(RoomNames.Room_32_DoorPuzzle, s =>
        {
            s.Stats.PassCodes.Add(l_Code);
            // Rooms[0] is the record of the room being continued into. The code and the
            // half-entered attempt are restored, so only DoorA is left to enter.
            s.Rooms[0].PassCode = l_Code.Code;
            s.Rooms[0].PassCodeAttempt = new[] { 1, -1 };
        }, l_Layout);
        Assert.False(Record(32).IsComplete);
        // DoorA completes {1,0}. After the 3 s transition GoTo returns to room 32, whose record is
        // now complete and has played the success sound.
        Use("DoorA");
        StandIn.Wait(3);
        GoTo(RoomNames.Room_32_DoorPuzzle);
        Assert.True(Record(32).IsComplete);
        Assert.Contains("[audio] SFX_Puzzle_Succeed", l_Output.ToString());
    }

    [Fact]
    public void Room35_TheFrenzyRisesOnce_AndStartsTheRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_35_PennyPoster);
        StandIn.Enter("m_FrenzyEventTrigger");
        StandIn.Frame();
        Assert.True(Record(35).IsStarted);
        Assert.Contains("[audio] SFX_FrenzyDisappear", l_Output.ToString());
        // On the way back into the room the frenzy is not found, so it rises only once.
        GoTo(RoomNames.Room_35_PennyPoster);
        Assert.Null(GameObject.Find("m_Frenzy"));
    }

    [Fact]
    public void Room36_TheBarrelsInOrderBringTheKeyman_WhoLetsInForAHundredBucks()
    {
        // The save holds 150 bucks, and the room's barrels are replaced by two with IDs 0 and 1.
        ContinueInto(RoomNames.Room_36_DoorPuzzleClue, s => s.Stats.TotalBanditBucks = 150, l_Room =>
            Set(l_Room, "m_Barrels", new[]
            {
                new Room_36.Barrels { ID = 0, Barrel = AddPiece<Interactable>(l_Room, "Barrel0") },
                new Room_36.Barrels { ID = 1, Barrel = AddPiece<Interactable>(l_Room, "Barrel1") }
            }));
        // After Barrel1 then Barrel0 the room is not started; a further Barrel1 starts it.
        Use("Barrel1");
        Use("Barrel0");
        Assert.False(Record(36).IsStarted);
        Use("Barrel1");
        Assert.True(Record(36).IsStarted);

        StandIn.Wait(3.5f);
        Use("m_KeymanDoor");
        // The keyman takes 100 of the 150 bucks, leaving 50; 1.5 s later the room is complete and
        // his door is an ordinary door.
        Assert.Equal(50, Save.Stats.TotalBanditBucks);
        StandIn.Wait(1.5f);
        Assert.True(Record(36).IsComplete);
        Assert.Equal(InteractableType.Door, Find<Interactable_Door>("m_KeymanDoor").Type);
    }
}
