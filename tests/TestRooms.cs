using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Gives placeholder rooms the layout their prefabs would hold (ID, name, doors, set pieces,
/// booths, bucks) and enters one as the title's stage loader does.
/// </summary>
public static class TestRooms
{
    public static void Set(object target, string field, object value)
    {
        FieldInfo l_Field = null;
        for (Type t = target.GetType(); l_Field == null && t != null; t = t.BaseType)
        {
            l_Field = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }
        l_Field.SetValue(target, value);
    }

    /// <summary>
    /// The room's prefab with its ID, name and a few set pieces to drop in and slide in.
    /// </summary>
    public static Room Prefab(RoomNames name)
    {
        Room l_Room = Resources.Load<Room>("Rooms/" + name);
        Set(l_Room, "m_ID", (int)name + 1);
        Set(l_Room, "m_RoomName", name);
        Set(l_Room, "m_Doors", new Room.RoomDoors[0]);
        foreach (string l_Parent in new[] { "m_PropDropInParent", "m_PropSlideInParent" })
        {
            Transform l_Transform = l_Room.transform.Find(l_Parent);
            for (int i = 0; i < 3; i++)
            {
                AddChild(new GameObject(l_Parent + "_Piece" + i), l_Transform, Vector3.zero);
            }
        }
        return l_Room;
    }

    /// <summary>
    /// A door in the prefab, leading to the given room; the player stands at start after coming in
    /// through it.
    /// </summary>
    public static Interactable_Door AddDoor(Room prefab, string name, RoomNames toRoom, Vector3 start, bool isLocked = false)
    {
        GameObject l_GameObject = new GameObject(name);
        l_GameObject.AddComponent<BoxCollider>();
        Interactable_Door l_Door = l_GameObject.AddComponent<Interactable_Door>();
        AddChild(l_GameObject, prefab.transform, start);
        Set(l_Door, "m_StartLocation", AddChild(new GameObject(name + "_Start"), l_GameObject.transform, start));
        Set(l_Door, "m_IsLocked", isLocked);

        Room.RoomDoors[] l_Doors = prefab.Doors;
        Array.Resize(ref l_Doors, l_Doors.Length + 1);
        l_Doors[l_Doors.Length - 1] = new Room.RoomDoors { Name = name, Door = l_Door, ToRoom = toRoom };
        Set(prefab, "m_Doors", l_Doors);
        return l_Door;
    }

    /// <summary>
    /// A component of the prefab on a child of its own, with a trigger collider.
    /// </summary>
    public static T AddPiece<T>(Room prefab, string name, Vector3 position) where T : Component
    {
        GameObject l_GameObject = new GameObject(name);
        l_GameObject.AddComponent<BoxCollider>();
        T l_Component = l_GameObject.AddComponent<T>();
        AddChild(l_GameObject, prefab.transform, position);
        return l_Component;
    }

    private static Transform AddChild(GameObject child, Transform parent, Vector3 position)
    {
        child.transform.SetParent(parent);
        child.transform.position = position;
        return child.transform;
    }

    /// <summary>
    /// From the title, what its stage loader does at the end: a RoomManager going to the room.
    /// Waits until the player has landed.
    /// </summary>
    public static void Enter(RoomNames name)
    {
        GameManager.Instance.GameSceneManager.LoadScene("Empty");
        StandIn.Frame();
        GameManager.Instance.UIManager.ClearAllLayers();
        GameManager.Instance.SetGameState(GameState.GAME);
        GameManager.Instance.RoomManager = new RoomManager();
        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + name);
        StandIn.Wait(2);
    }

    /// <summary>
    /// The player walks into the interactable's trigger and uses it through the HUD's prompt.
    /// </summary>
    public static void Use(string name)
    {
        Xunit.Assert.True(StandIn.Enter(name), "no active object " + name);
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        StandIn.Exit(name);
    }
}
