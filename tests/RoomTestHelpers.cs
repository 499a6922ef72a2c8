using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Takes a test into a room as the player gets there after a restart: a save whose current room it
/// is (the note list made as New Game makes it), then Continue on the title.
/// </summary>
public static class RoomTestHelpers
{
    public static StringWriter ContinueInto(RoomNames room, Action<SaveFileDataVO> prepare = null)
    {
        StringWriter l_Output = GameTestHelpers.StartWithSave(GameTestHelpers.NewDataFolder(), l_Save =>
        {
            int l_ID = int.Parse(room.ToString().Split('_')[1]);
            l_Save.CurrentRoomID = l_ID;
            l_Save.Rooms.Add(new RoomDataVO(false) { ID = l_ID, Name = room.ToString() });
            l_Save.Stats.Notes.InitializeNoteListData();
            prepare?.Invoke(l_Save);
        });
        GameTestHelpers.Click("m_ContinueButton");
        GameTestHelpers.WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 20, "room " + room);
        StandIn.Wait(2);
        return l_Output;
    }

    /// <summary>
    /// The player walks up to the interactable and uses it through the HUD's prompt.
    /// </summary>
    public static void Use(string name)
    {
        Assert.True(StandIn.Enter(name), "no active object " + name);
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        StandIn.Exit(name);
    }
}
