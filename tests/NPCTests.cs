using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The stage's characters and the big puppet in the rooms that place them.
/// </summary>
public class NPCTests
{
    [Fact]
    public void Room50_TheUndertakerGreetsWhenUsed_AndIsReadyForTheNextGreetingWhenHeHasSpoken()
    {
        StringWriter l_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        // The execution cutscene has played on an earlier visit.
        GameManager.Instance.GameData.CurrentSaveFile.Rooms.Add(new RoomDataVO(false) { ID = 50, Name = "Room_50_UndertakerHouse", IsStarted = true });
        AgentRooms.Prefab(RoomNames.Room_50_UndertakerHouse, new Vector3(0f, 0f, 10f));
        AgentRooms.Enter<Room_50>(RoomNames.Room_50_UndertakerHouse);
        Animator l_Animator = Object.FindObjectOfType<NPC_Undertaker>().GetComponent<Animator>();

        Assert.True(StandIn.Enter("m_GreetingInteractable"));
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        Assert.True(l_Animator.GetBool("Talk"));
        string l_Seen = l_Output.ToString();
        int l_First = l_Seen.LastIndexOf("[audio] DIA_Undertaker_Greeting_0");
        Assert.True(l_First >= 0);
        string l_Greeting = l_Seen.Substring(l_First, 34);
        Assert.False(GameObject.Find("m_GreetingInteractable").GetComponent<Collider>().enabled);

        // The line is over: he goes idle and can be greeted again, with another line.
        StandIn.Wait(1.1f);
        Assert.True(l_Animator.GetBool("Idle"));
        StandIn.Exit("m_GreetingInteractable");
        StandIn.Enter("m_GreetingInteractable");
        StandIn.Frame();
        GameTestHelpers.Click("m_InteractionButton");
        l_Seen = l_Output.ToString();
        Assert.NotEqual(l_Greeting, l_Seen.Substring(l_Seen.LastIndexOf("[audio] DIA_Undertaker_Greeting_0"), 34));
    }

    [Fact]
    public void Room33_TheBigPuppetRunsPathAWhenItsTriggerIsEntered_ThenWaitsAtPathB()
    {
        GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        Room l_Prefab = AgentRooms.Prefab(RoomNames.Room_33_ChaseRoom_a, new Vector3(0f, 0f, 10f));
        l_Prefab.transform.Find("m_Path_B").position = new Vector3(8f, 0f, 0f);
        AgentRooms.Enter<Room_33>(RoomNames.Room_33_ChaseRoom_a);
        Enemy_BigPuppet l_BigPuppet = Object.FindObjectOfType<Enemy_BigPuppet>();
        Assert.Equal("m_Path_A", l_BigPuppet.transform.parent.name);

        Assert.True(StandIn.Enter("m_Path_A_EventTrigger"));
        StandIn.Frame();
        Assert.True(l_BigPuppet.GetComponent<Animator>().GetBool("Run"));
        StandIn.Wait(0.9f);
        Assert.Equal("m_Path_A", l_BigPuppet.transform.parent.name);

        StandIn.Wait(0.2f);
        Assert.Equal("m_Path_B", l_BigPuppet.transform.parent.name);
        Assert.Equal(new Vector3(8f, 0f, 0f), l_BigPuppet.transform.position);
    }
}
