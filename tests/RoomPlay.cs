using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// What the rooms' tests share: the save, a room's record, a cork-shot stand to shoot from and the
/// enemies that a prefab holds in fields of abstract type.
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

    public static T AddEnemy<T>(Room room, string field) where T : AbstractEnemy
    {
        GameObject l_GameObject = new GameObject(field);
        l_GameObject.AddComponent<NavMeshAgent>();
        l_GameObject.AddComponent<Animator>();
        l_GameObject.AddComponent<CapsuleCollider>();
        T l_Enemy = l_GameObject.AddComponent<T>();
        l_GameObject.transform.SetParent(room.transform);
        RoomTestHelpers.Set(room, field, l_Enemy);
        return l_Enemy;
    }
}
