using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Takes a test into a room as the player gets there after a restart: a save whose current room it
/// is (the note list made as New Game makes it), then Continue on the title.
/// </summary>
public static class RoomTestHelpers
{
    public static StringWriter ContinueInto(RoomNames room, Action<SaveFileDataVO> prepare = null, Action<Room> layout = null)
    {
        int l_ID = int.Parse(room.ToString().Split('_')[1]);
        StringWriter l_Output = GameTestHelpers.StartWithSave(GameTestHelpers.NewDataFolder(), l_Save =>
        {
            l_Save.CurrentRoomID = l_ID;
            l_Save.Rooms.Add(new RoomDataVO(false) { ID = l_ID, Name = room.ToString() });
            l_Save.Stats.Notes.InitializeNoteListData();
            prepare?.Invoke(l_Save);
        });
        // What the room's prefab holds: its ID and name.
        Set(Prefab(room), "m_ID", l_ID);
        Set(Prefab(room), "m_RoomName", room);
        layout?.Invoke(Prefab(room));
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

    /// <summary>
    /// The room's prefab, to give it what the level layout would hold before it is loaded.
    /// </summary>
    public static Room Prefab(RoomNames room)
    {
        return Resources.Load<Room>("Rooms/" + room);
    }

    public static void Set(object target, string field, object value)
    {
        FieldInfo l_Field = null;
        for (Type t = target.GetType(); l_Field == null; t = t.BaseType)
        {
            l_Field = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }
        l_Field.SetValue(target, value);
    }

    /// <summary>
    /// A piece of the level on a child of its own in the prefab.
    /// </summary>
    public static T AddPiece<T>(Room prefab, string name) where T : Component
    {
        GameObject l_GameObject = new GameObject(name);
        l_GameObject.AddComponent<BoxCollider>();
        T l_Component = l_GameObject.AddComponent<T>();
        l_GameObject.transform.SetParent(prefab.transform);
        return l_Component;
    }
}
