using System;
using UnityEngine;

/// <summary>
/// What a room's prefab holds for its agents: patrol points and doors.
/// </summary>
public static class AgentRooms
{
    /// <summary>
    /// Points that a patrol walks in turn, children of its PatrolPoints as in the level.
    /// </summary>
    public static PatrolPoints Points(PatrolPoints points, params Vector3[] positions)
    {
        Transform[] l_Points = new Transform[positions.Length];
        for (int i = 0; i < positions.Length; i++)
        {
            l_Points[i] = new GameObject(points.name + "_" + i).transform;
            l_Points[i].SetParent(points.transform);
            l_Points[i].position = positions[i];
        }
        RoomTestHelpers.Set(points, "m_Points", l_Points);
        return points;
    }

    public static void AddDoor(Room prefab, RoomNames toRoom, Vector3 start)
    {
        Interactable_Door l_Door = RoomTestHelpers.AddPiece<Interactable_Door>(prefab, "Door_" + toRoom);
        Transform l_Start = new GameObject("Door_" + toRoom + "_Start").transform;
        l_Start.SetParent(l_Door.transform);
        l_Start.position = start;
        RoomTestHelpers.Set(l_Door, "m_StartLocation", l_Start);

        Room.RoomDoors[] l_Doors = prefab.Doors ?? new Room.RoomDoors[0];
        Array.Resize(ref l_Doors, l_Doors.Length + 1);
        l_Doors[l_Doors.Length - 1] = new Room.RoomDoors { Name = l_Door.name, Door = l_Door, ToRoom = toRoom };
        RoomTestHelpers.Set(prefab, "m_Doors", l_Doors);
    }

    /// <summary>
    /// The save puts the player there.
    /// </summary>
    public static Action<SaveFileDataVO> PlayerAt(Vector3 position)
    {
        return l_Save => l_Save.Player.Position = new Vector3DataVO(position);
    }

    /// <summary>
    /// The player clicks the floor there and walks.
    /// </summary>
    public static void WalkTo(Vector3 position)
    {
        GameObject l_Floor = GameObject.Find("Floor") ?? new GameObject("Floor");
        l_Floor.transform.position = position;
        GameTestHelpers.Click("Floor");
    }
}
