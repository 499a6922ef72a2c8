using System.IO;
using UnityEngine;
using Xunit;
using static RoomTestHelpers;

/// <summary>
/// The stage's characters and the big puppet in the rooms that place them.
/// </summary>
public class NPCTests
{
    [Fact]
    public void Room50_TheUndertakerGreetsWhenUsed_AndIsReadyForTheNextGreetingWhenHeHasSpoken()
    {
        // The execution cutscene has played on an earlier visit.
        StringWriter l_Output = ContinueInto(RoomNames.Room_50_UndertakerHouse, s => s.Rooms[0].IsStarted = true);
        Animator l_Animator = Object.FindObjectOfType<NPC_Undertaker>().GetComponent<Animator>();

        Use("m_GreetingInteractable");
        Assert.True(l_Animator.GetBool("Talk"));
        string l_Seen = l_Output.ToString();
        int l_First = l_Seen.LastIndexOf("[audio] DIA_Undertaker_Greeting_0");
        Assert.True(l_First >= 0);
        string l_Greeting = l_Seen.Substring(l_First, 34);
        Assert.False(GameObject.Find("m_GreetingInteractable").GetComponent<Collider>().enabled);

        // The line is over: he goes idle and can be greeted again, with another line.
        StandIn.Wait(1.1f);
        Assert.True(l_Animator.GetBool("Idle"));
        Use("m_GreetingInteractable");
        l_Seen = l_Output.ToString();
        Assert.NotEqual(l_Greeting, l_Seen.Substring(l_Seen.LastIndexOf("[audio] DIA_Undertaker_Greeting_0"), 34));
    }

    [Fact]
    public void Room33_TheBigPuppetRunsPathAWhenItsTriggerIsEntered_ThenWaitsAtPathB()
    {
        ContinueInto(RoomNames.Room_33_ChaseRoom_a, null, r => r.transform.Find("m_Path_B").position = new Vector3(8f, 0f, 0f));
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

        // Path A's trigger again does not take it back: it waits at path B's start.
        StandIn.Exit("m_Path_A_EventTrigger");
        Assert.True(StandIn.Enter("m_Path_A_EventTrigger"));
        StandIn.Frame();
        Assert.Equal("m_Path_B", l_BigPuppet.transform.parent.name);
    }
}
