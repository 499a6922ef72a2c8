using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Rooms 37 to 67, the bandits' hideout and the mine madness rides, entered from the title as the
/// stage loader does and driven as the player would.
/// </summary>
public class RoomsHighTests
{
    private static StringWriter m_Output;

    private static SaveFileDataVO Save { get { return GameManager.Instance.GameData.CurrentSaveFile; } }

    /// <summary>
    /// At the title with a fresh save; the room's prefab with its ID and name.
    /// </summary>
    private static Room Prefab(RoomNames name)
    {
        m_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        return TestRooms.Prefab(name);
    }

    private static T Enter<T>(RoomNames name) where T : Room
    {
        TestRooms.Enter(name);
        return (T)GameManager.Instance.RoomManager.CurrentRoom;
    }

    private static RoomDataVO Record(RoomNames name)
    {
        return Save.Rooms.Find(r => r.ID == (int)name + 1);
    }

    private static GameObject Child(string name)
    {
        return GameManager.Instance.RoomManager.CurrentRoom.transform.Find(name).gameObject;
    }

    private static void Heard(params string[] clips)
    {
        foreach (string l_Clip in clips)
        {
            Assert.Contains("[audio] " + l_Clip, m_Output.ToString());
        }
        Assert.DoesNotContain("[exception]", m_Output.ToString());
    }

    /// <summary>
    /// The player walks into the interactable and takes the HUD's offer.
    /// </summary>
    private static void Use(string name)
    {
        Assert.True(StandIn.Enter(name), "no active object " + name);
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        StandIn.Exit(name);
    }

    [Fact]
    public void Room67_ThePuppetRunsInOnce_AndTheLittleGuyIsSmushed()
    {
        Room l_Prefab = Prefab(RoomNames.Room_67_ChaseWarning);
        l_Prefab.transform.Find("m_BigPuppetEndLocation").position = new Vector3(0f, 0f, 9f);

        Enter<Room_67>(RoomNames.Room_67_ChaseWarning);
        GameObject l_Puppet = Child("m_BigPuppet");
        Assert.False(l_Puppet.activeSelf);
        Assert.True(StandIn.Enter("m_BigPuppetEventTrigger"));
        StandIn.Wait(3.1f);
        Assert.Equal(new Vector3(0f, 0f, 9f), l_Puppet.transform.position);
        Assert.True(StandIn.Enter("m_LittleGuyEventTrigger"));
        StandIn.Frame();
        Assert.False(Child("m_LittleGuy").activeSelf);
        Assert.True(Child("m_PuppetExplode").activeSelf);
        Heard("SFX_TheBigOneAppears", "SFX_LittleGuySmushed");
        Assert.True(Record(RoomNames.Room_67_ChaseWarning).IsStarted);

        Enter<Room_67>(RoomNames.Room_67_ChaseWarning);
        Assert.Null(Object.FindObjectOfType<Enemy_BigPuppet>());
        Assert.False(Child("m_LittleGuy").activeSelf);
    }
}
