using UnityEngine;

/// <summary>
/// What the rooms' tests share: the save, a room's record, a cork-shot stand to shoot from, where
/// the enemies stand, doors, and going on to a room.
/// </summary>
public static class RoomPlay
{
    public static SaveFileDataVO Save { get { return GameManager.Instance.GameData.CurrentSaveFile; } }

    public static RoomDataVO Record(int id)
    {
        return Save.Rooms.Find(r => r.ID == id);
    }

    /// <summary>
    /// A cork-shot stand in the room (the save turns it on), to shoot the room's targets from.
    /// </summary>
    public static void AddStand(Room room)
    {
        RoomTestHelpers.AddPiece<Interactable_CorkShot>(room, "CorkShotStand");
    }

    public static void ShootFromTheStand()
    {
        RoomTestHelpers.Use("CorkShotStand");
        StandIn.Wait(1.5f);
        GameTestHelpers.Click("m_TargetButton");
    }

    /// <summary>
    /// Where the prefab keeps one of its enemies: far off the player's way.
    /// </summary>
    public static void PlaceAway(Room room, string enemy)
    {
        room.transform.Find(enemy).position = new Vector3(100f, 0f, 100f);
    }

    /// <summary>
    /// A door of the room's layout: to a room, with its duplicate ID and the spot one comes in at.
    /// </summary>
    public static Interactable_Door AddDoor(Room room, string name, RoomNames toRoom, int duplicateID = -1)
    {
        Interactable_Door l_Door = RoomTestHelpers.AddPiece<Interactable_Door>(room, name);
        Transform l_Start = new GameObject(name + "_Start").transform;
        l_Start.SetParent(l_Door.transform);
        RoomTestHelpers.Set(l_Door, "m_StartLocation", l_Start);
        Room.RoomDoors[] l_Doors = room.Doors;
        System.Array.Resize(ref l_Doors, l_Doors.Length + 1);
        l_Doors[l_Doors.Length - 1] = new Room.RoomDoors { Name = name, Door = l_Door, ToRoom = toRoom, DuplicateID = duplicateID };
        RoomTestHelpers.Set(room, "m_Doors", l_Doors);
        return l_Door;
    }

    /// <summary>
    /// Goes on to a room as a door would, and waits until it is in.
    /// </summary>
    public static void GoTo(RoomNames room)
    {
        RoomTestHelpers.Set(RoomTestHelpers.Prefab(room), "m_ID", int.Parse(room.ToString().Split('_')[1]));
        RoomTestHelpers.Set(RoomTestHelpers.Prefab(room), "m_RoomName", room);
        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + room);
        StandIn.Wait(3);
    }
}
