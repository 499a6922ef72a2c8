using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Gives a placeholder room what its prefab would hold (ID, enemies' places, patrol points,
/// doors) and enters it from the title as the stage loader does.
/// </summary>
public static class AgentRooms
{
    public static void Set(object target, string field, object value)
    {
        FieldInfo l_Field = null;
        for (Type t = target.GetType(); l_Field == null; t = t.BaseType)
        {
            l_Field = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }
        l_Field.SetValue(target, value);
    }

    public static Room Prefab(RoomNames name, Vector3 playerStart)
    {
        Room l_Room = Resources.Load<Room>("Rooms/" + name);
        Set(l_Room, "m_ID", (int)name + 1);
        Set(l_Room, "m_RoomName", name);
        l_Room.DefaultStartLocation.position = playerStart;
        return l_Room;
    }

    /// <summary>
    /// Points of the world (outside the room) that a patrol walks in turn.
    /// </summary>
    public static PatrolPoints Points(PatrolPoints points, params Vector3[] positions)
    {
        Transform[] l_Points = new Transform[positions.Length];
        for (int i = 0; i < positions.Length; i++)
        {
            l_Points[i] = new GameObject(points.name + "_" + i).transform;
            l_Points[i].position = positions[i];
        }
        Set(points, "m_Points", l_Points);
        return points;
    }

    public static void AddDoor(Room prefab, RoomNames toRoom, Vector3 start)
    {
        GameObject l_GameObject = new GameObject("Door_" + toRoom);
        l_GameObject.AddComponent<BoxCollider>();
        Interactable_Door l_Door = l_GameObject.AddComponent<Interactable_Door>();
        Transform l_Start = new GameObject("Door_" + toRoom + "_Start").transform;
        l_Start.SetParent(l_GameObject.transform);
        l_GameObject.transform.SetParent(prefab.transform);
        l_Start.position = start;

        Room.RoomDoors[] l_Doors = prefab.Doors;
        Array.Resize(ref l_Doors, l_Doors.Length + 1);
        l_Doors[l_Doors.Length - 1] = new Room.RoomDoors { Name = l_GameObject.name, Door = l_Door, ToRoom = toRoom };
        Set(l_Door, "m_StartLocation", l_Start);
        Set(prefab, "m_Doors", l_Doors);
    }

    public static T Enter<T>(RoomNames name) where T : Room
    {
        GameManager.Instance.UIManager.ClearAllLayers();
        GameManager.Instance.SetGameState(GameState.GAME);
        GameManager.Instance.RoomManager = new RoomManager();
        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + name);
        StandIn.Wait(2);
        return (T)GameManager.Instance.RoomManager.CurrentRoom;
    }
}
