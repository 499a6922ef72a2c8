using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Takes a test into a room, gives the placeholder rooms what their prefabs would hold (ID, name,
/// set pieces, doors, stands, patrol points) and plays the player's part in them.
/// </summary>
public static class RoomTestHelpers
{
    public static SaveFileDataVO Save { get { return GameManager.Instance.GameData.CurrentSaveFile; } }

    public static RoomDataVO Record(int id)
    {
        return Save.Rooms.Find(r => r.ID == id);
    }

    /// <summary>
    /// Into the room as the player gets there after a restart: a save whose current room it is (the
    /// note list made as New Game makes it), then Continue on the title.
    /// </summary>
    public static StringWriter ContinueInto(RoomNames room, Action<SaveFileDataVO> prepare = null, Action<Room> layout = null)
    {
        int l_ID = (int)room + 1;
        StringWriter l_Output = GameTestHelpers.StartWithSave(GameTestHelpers.NewDataFolder(), l_Save =>
        {
            l_Save.CurrentRoomID = l_ID;
            l_Save.Rooms.Add(new RoomDataVO(false) { ID = l_ID, Name = room.ToString() });
            l_Save.Stats.Notes.InitializeNoteListData();
            prepare?.Invoke(l_Save);
        });
        Room l_Prefab = Prefab(room);
        layout?.Invoke(l_Prefab);
        GameTestHelpers.Click("m_ContinueButton");
        GameTestHelpers.WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 20, "room " + room);
        StandIn.Wait(2);
        return l_Output;
    }

    /// <summary>
    /// Goes on to a room as a door would, and waits until it is in.
    /// </summary>
    public static void GoTo(RoomNames room)
    {
        Prefab(room);
        GameManager.Instance.RoomManager.GoToRoom("Rooms/" + room);
        StandIn.Wait(3);
    }

    /// <summary>
    /// The room's prefab with a few set pieces to drop in and slide in, to give it what the level
    /// layout would hold before it is loaded.
    /// </summary>
    public static Room Prefab(RoomNames room)
    {
        Room l_Room = Resources.Load<Room>("Rooms/" + room);
        foreach (string l_Parent in new[] { "m_PropDropInParent", "m_PropSlideInParent" })
        {
            Transform l_Transform = l_Room.transform.Find(l_Parent);
            for (int i = l_Transform.childCount; i < 3; i++)
            {
                AddChild(new GameObject(l_Parent + "_Piece" + i), l_Transform, Vector3.zero);
            }
        }
        return l_Room;
    }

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
    /// A component of the prefab on a child of its own, with a trigger collider.
    /// </summary>
    public static T AddPiece<T>(Room prefab, string name, Vector3 position = default) where T : Component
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
    /// A door in the prefab, leading to the given room (with its duplicate ID); the player stands
    /// at start after coming in through it.
    /// </summary>
    public static Interactable_Door AddDoor(Room prefab, string name, RoomNames toRoom, Vector3 start, bool isLocked = false, int duplicateID = -1)
    {
        Interactable_Door l_Door = AddPiece<Interactable_Door>(prefab, name, start);
        Set(l_Door, "m_StartLocation", AddChild(new GameObject(name + "_Start"), l_Door.transform, start));
        Set(l_Door, "m_IsLocked", isLocked);

        Room.RoomDoors[] l_Doors = prefab.Doors;
        Array.Resize(ref l_Doors, l_Doors.Length + 1);
        l_Doors[l_Doors.Length - 1] = new Room.RoomDoors { Name = name, Door = l_Door, ToRoom = toRoom, DuplicateID = duplicateID };
        Set(prefab, "m_Doors", l_Doors);
        return l_Door;
    }

    /// <summary>
    /// Points that a patrol walks in turn, children of its PatrolPoints as in the level.
    /// </summary>
    public static PatrolPoints Points(PatrolPoints points, params Vector3[] positions)
    {
        Transform[] l_Points = new Transform[positions.Length];
        for (int i = 0; i < positions.Length; i++)
        {
            l_Points[i] = AddChild(new GameObject(points.name + "_" + i), points.transform, positions[i]);
        }
        Set(points, "m_Points", l_Points);
        return points;
    }

    /// <summary>
    /// Where the prefab keeps one of its enemies: far off the player's way.
    /// </summary>
    public static void PlaceAway(Room room, string enemy)
    {
        room.transform.Find(enemy).position = new Vector3(100f, 0f, 100f);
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

    /// <summary>
    /// The player walks into the interactable's trigger and uses it through the HUD's prompt.
    /// </summary>
    public static void Use(string name)
    {
        Assert.True(StandIn.Enter(name), "no active object " + name);
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        StandIn.Exit(name);
    }

    /// <summary>
    /// What the physics engine does when a collider other than the player's (an enemy's into a trap,
    /// an NPC's into her trigger) comes into a trigger whose OnTriggerEnter T declares.
    /// </summary>
    public static void ColliderEnters<T>(T trigger, Component other) where T : Component
    {
        typeof(T).GetMethod("OnTriggerEnter", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(trigger, new object[] { other.GetComponent<Collider>() });
    }

    /// <summary>
    /// A cork-shot stand in the room, to shoot the room's targets from.
    /// </summary>
    public static void AddStand(Room room)
    {
        AddPiece<Interactable_CorkShot>(room, "CorkShotStand");
    }

    /// <summary>
    /// The player takes up the stand (switched on as its lever would) unless already aiming, and
    /// clicks the HUD's mark over the target (the last mark if none is given).
    /// </summary>
    public static void Shoot(Component target = null)
    {
        if (!GameManager.Instance.Player.isInCorkShot)
        {
            GameTestHelpers.Find<Interactable_CorkShot>("CorkShotStand").SetActive(true);
            Use("CorkShotStand");
            StandIn.Wait(1.5f);
        }
        if (target != null)
        {
            UITarget l_Mark = Array.Find(UnityEngine.Object.FindObjectsOfType<UITarget>(), u => u.Target == target);
            l_Mark.transform.Find("m_TargetButton").name = "Shoot_" + target.name;
        }
        GameTestHelpers.Click(target != null ? "Shoot_" + target.name : "m_TargetButton");
    }

    /// <summary>
    /// The prefab's outfit checker gets a model for each of the outfits, named Model_TYPE.
    /// </summary>
    public static void Dress(Component prefab, params OutfitPackageType[] types)
    {
        OutfitChecker l_Checker = prefab.transform.Find("m_OutfitChecker").GetComponent<OutfitChecker>();
        OutfitChecker.Outfit[] l_Outfits = new OutfitChecker.Outfit[types.Length];
        for (int i = 0; i < types.Length; i++)
        {
            l_Outfits[i] = new OutfitChecker.Outfit { Type = types[i], Model = AddChild(new GameObject("Model_" + types[i]), l_Checker.transform, Vector3.zero).gameObject };
        }
        Set(l_Checker, "m_Outfits", l_Outfits);
    }
}
