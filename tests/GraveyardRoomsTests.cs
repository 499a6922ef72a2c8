using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The graveyard rooms: each driven as the player would, with the animation events sent as the
/// execution's animation sends them.
/// </summary>
public class GraveyardRoomsTests
{
    [Fact]
    public void Room50_TheExecutionPlaysOnItsAnimationEvents_OnceEach_AndTheQuestTalkStartsTheRoom()
    {
        StringWriter l_Output = RoomTestHelpers.ContinueInto(RoomNames.Room_50_UndertakerHouse);
        Camera l_Camera = GameManager.Instance.GameCamera.Camera;
        StandIn.Enter("m_CutsceneEventTrigger");
        StandIn.Frame();
        StandIn.Enter("m_UndertakerEventTrigger");
        StandIn.Wait(2.5f);
        Assert.Contains("[audio] SFX_Undertaker_SkeletonKey", l_Output.ToString());

        CutsceneEvents l_Events = Object.FindObjectOfType<CutsceneEvents>();
        l_Events.UndertakerGrabShovel();
        StandIn.Wait(0.5f);
        Assert.Equal(30f, l_Camera.fieldOfView, 2);
        l_Events.UndertakerPullShovel();
        StandIn.Wait(0.5f);
        l_Events.UndertakerGrabShovel();
        StandIn.Wait(0.5f);
        Assert.Equal(24f, l_Camera.fieldOfView, 2);
        l_Events.UndertakerSwingShovel();
        StandIn.Wait(1);
        l_Events.CutsceneComplete();
        StandIn.Frame();

        StandIn.Enter("m_UndertakerDialogueEventTrigger");
        StandIn.Frame();
        Assert.False(RoomTestHelpers.Record(50).IsStarted);
        StandIn.Wait(1.5f);
        Assert.True(RoomTestHelpers.Record(50).IsStarted);
        Assert.Contains("[audio] DIA_Undertaker_SkeletonKey", l_Output.ToString());
    }
}
