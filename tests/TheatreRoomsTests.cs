/*
 * Each test enters one theatre room from a prepared save and triggers its event as a player would,
 * by entering a trigger, using an interactable or firing a cork shot. It then checks the room's
 * record, the scene objects the event changes and the sounds logged to the captured output. The
 * second argument of ContinueInto edits the save and the third edits the room.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

/// <summary>
/// The theatre rooms (02-14): each driven as the player would, with the save each leaves.
/// </summary>
public class TheatreRoomsTests
{
    [Fact]
    public void Room02_TheDeadBanditsPistol_GivesTheGun_ThenTheDoorOpens()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_02_BanditPopPistol);
        // The door reads Locked before the pistol is taken, so its reading Door afterwards shows
        // that the pickup cleared it.
        Assert.Equal(InteractableType.Locked, Find<Interactable_Door>("m_BlockedDoor").Type);

        Use("m_DeadBanditInteractable");
        WaitUntil(() => Save.Stats.HasGun, 8, "the pistol");
        WaitUntil(() => Record(2).IsComplete, 8, "the toast played out");
        Assert.Equal(InteractableType.Door, Find<Interactable_Door>("m_BlockedDoor").Type);
        Assert.Contains("[audio] SFX_BanditPopPistolPickUp", l_Output.ToString());
    }

    [Fact]
    public void Room03_PosterLightsComplete_AndAfterTheFinaleTheEasterEggGivesItsOutfit()
    {
        ContinueInto(RoomNames.Room_03_AudienceShadows, null,
            l_Room => l_Room.transform.Find("m_AudienceMembers").localPosition = new Vector3(2f, 0f, 3f));
        // The audience starts at x = 2, z = 3. After 1.5 seconds x must lie between 1.2 and 2 and
        // z must still be 3, so the audience may drift toward lower x but never along z.
        StandIn.Wait(1.5f);
        Vector3 l_Audience = Find<Transform>("m_AudienceMembers").localPosition;
        Assert.InRange(l_Audience.x, 1.2f, 2f);
        Assert.Equal(3f, l_Audience.z);
        StandIn.Enter("m_PosterLightsTrigger");
        StandIn.Frame();
        Assert.True(Record(3).IsComplete);

        // The second entry marks the room complete and holds key 62. In that state the poster is
        // gone, and the easter-egg trigger hands out the outfit and the achievement.
        ContinueInto(RoomNames.Room_03_AudienceShadows, s => { s.Rooms[0].IsComplete = true; s.Stats.Keys.Add(62); });
        Assert.False(GameObject.Find("m_BanditPoster"));
        StandIn.Enter("m_EasterEggEventTrigger");
        StandIn.Frame();
        Assert.Contains((int)OutfitPackageType.THEMEATLY, Save.Outfits);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.FAMILIAR_FACES));
    }

    [Fact]
    public void Room05_TheJumpScareCompletesTheRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_05_HallwayJumpscare);
        StandIn.Enter("m_JumpScareEventTrigger");
        StandIn.Frame();
        Assert.True(Record(5).IsComplete);
        Assert.Contains("[audio] SFX_JumpScare_01", l_Output.ToString());
    }

    [Fact]
    public void Room06_TheLightSwitch_SavesThePlayerAtTheSavePoint()
    {
        ContinueInto(RoomNames.Room_06_BanditShow, null,
            l_Room => l_Room.transform.Find("m_SaveLocation").position = new Vector3(3f, 0f, 4f));
        StandIn.Enter("m_LightEventTrigger");
        StandIn.Frame();

        // Reloading before the checks makes them test what the light event wrote to the save, not
        // only the state in memory.
        GameManager.Instance.GameDataManager.Load();
        Assert.True(Record(6).IsComplete);
        Assert.Equal(new Vector3(3f, 0f, 4f), Save.Player.Position.GetVector());
    }

    [Fact]
    public void Room04_TheUndertakersTalkStartsTheRoom_AndTheBellClearsTheDoor()
    {
        ContinueInto(RoomNames.Room_04_CorkShotToturial, s => s.Rooms[0].IsActiveCorkShot = true);
        StandIn.Enter("m_CorkShotTutorialEventTrigger");
        StandIn.Frame();
        // The talk starts the room only after a delay: right after the trigger the record is not
        // started, and two seconds later it is.
        Assert.False(Record(4).IsStarted);
        StandIn.Wait(2);
        Assert.True(Record(4).IsStarted);

        Use("m_CorkShot");
        StandIn.Wait(1.5f);
        // Clicking the target leaves cork-shot mode at once, while the room's completion may take
        // up to ten seconds.
        Click("m_TargetButton");
        Assert.False(GameManager.Instance.Player.isInCorkShot);
        WaitUntil(() => Record(4).IsComplete, 10, "the cue-bells toast and the blockage");
        Assert.Equal(InteractableType.Door, Find<Interactable_Door>("m_BlockedDoor").Type);
    }

    [Fact]
    public void Room08_TheBankerIntroCompletesTheRoom_AndOpensHisBooth()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_08_FirstLockAndBank);
        Assert.False(Find<BoxCollider>("m_BankerBooth").enabled);
        StandIn.Enter("m_BankerEventTrigger");
        StandIn.Frame();
        Assert.True(Record(8).IsComplete);
        WaitUntil(() => Find<BoxCollider>("m_BankerBooth").enabled, 15, "the booth open");
        Assert.Contains("[audio] DIA_Banker_Intro_01", l_Output.ToString());
    }

    [Fact]
    public void Room10_MrBodysHead_OnlyOnceHisRoomIsStarted_AndAskingAddsOneRecord()
    {
        ContinueInto(RoomNames.Room_10_FirstNote);
        // m_MrBodyHead stays unusable until record 37 is started, so the test starts that record
        // by hand and re-enters the room.
        Assert.False(Find<BoxCollider>("m_MrBodyHead").enabled);
        GameManager.Instance.RoomManager.GoToRoom("Rooms/Room_10_FirstNote");
        StandIn.Wait(3);
        Assert.Single(Save.Rooms, r => r.ID == 37);

        Record(37).IsStarted = true;
        GameManager.Instance.RoomManager.GoToRoom("Rooms/Room_10_FirstNote");
        StandIn.Wait(3);
        Use("m_MrBodyHead");
        Assert.True(Record(10).IsComplete);
        // Two entries and one use still leave a single record 37, so entering adds that record at
        // most once.
        Assert.Single(Save.Rooms, r => r.ID == 37);
    }

    [Fact]
    public void Room13_TheTVCompletesTheRoom()
    {
        ContinueInto(RoomNames.Room_13_OfficeRoom_a);
        StandIn.Enter("m_TVEventTrigger");
        StandIn.Frame();
        Assert.True(Record(13).IsComplete);
    }

    [Fact]
    public void Room14_PostsTheBankersBounty_AndTheBellOpensTheWayToTheWild()
    {
        ContinueInto(RoomNames.Room_14_FirstQuestRoom, s => s.Rooms[0].IsActiveCorkShot = true, AddStand);
        // Entering room 14 puts bounty board 101's objective into the save's objective list.
        WantedBoardDataVO l_Board = Save.WantedBoards.Find(b => b.ID == 101);
        Assert.Contains(l_Board.Objective, Save.Objectives);

        Shoot();
        WaitUntil(() => Record(14).IsStarted, 5, "the blockage moved");
        Assert.Contains(16, Save.Stats.Keys);
    }
}
