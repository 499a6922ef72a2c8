/*
 * Each test enters one room from a prepared save and triggers its event. It then checks the room's
 * record, the scene objects the event moves or removes, and the logged sounds. Several rooms are
 * entered a second time with GoToRoom and a three-second wait, which shows that their entry checks
 * read the save as it is then, such as a key held or another room's record.
 */
using System.IO;
using UnityEngine;
using UnityEngine.AI;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

/// <summary>
/// The rooms from the first puppet to the lantern couple (07-27): each driven as the player would.
/// </summary>
public class WildRoomsTests
{
    [Fact]
    public void Room07_ThePuppetWakes_AndItsDeathInATrapStartsTheRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_07_FirstEncounter);
        StandIn.Enter("m_PuppetEventTrigger");
        StandIn.Frame();
        Assert.Contains("[audio] AMB_Default_the_Darkest_Posse", l_Output.ToString());
        Assert.True(Find<NavMeshAgent>("m_Puppet").enabled);

        // The puppet walks into a trap the player set.
        ColliderEnters(new GameObject("Trap").AddComponent<Trap_Steel>(), Find<Collider>("m_Puppet"));
        WaitUntil(() => Record(7).IsStarted, 10, "the puppet dead");
        Assert.Equal(1, Save.Stats.PuppetKills);
    }

    [Fact]
    public void Room09_GrievesWalksOut_AndStartsTheRoom()
    {
        ContinueInto(RoomNames.Room_09_FuneralRoomWithKeyAndGrieves);
        StandIn.Enter("m_GrievesEventTrigger");
        StandIn.Frame();
        Assert.True(Record(9).IsStarted);
        Assert.NotNull(GameObject.Find("m_Grieves"));
    }

    [Fact]
    public void Room17_StartsOnEntry_AndWithTheMineKeyCompletes()
    {
        ContinueInto(RoomNames.Room_17_WildAtmosphere);
        // Room 17 starts on entry, but completion needs key 29, the key the Room 26 pickup adds.
        // After adding it, the test enters the room again.
        Assert.True(Record(17).IsStarted);
        Assert.False(Record(17).IsComplete);
        StandIn.Enter("m_StayAlertEventTrigger");
        StandIn.Frame();
        Assert.Equal(ModalToastType.STAY_ALERT, ShownToast());

        Save.Stats.Keys.Add(29);
        GameManager.Instance.RoomManager.GoToRoom("Rooms/Room_17_WildAtmosphere");
        StandIn.Wait(3);
        Assert.True(Record(17).IsComplete);
    }

    [Fact]
    public void Room19_TheBellRaisesTheWall_AndCompletesTheRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_19_PuppetPatrol_b, s => s.Rooms[0].IsActiveCorkShot = true, l_Room =>
        {
            PlaceAway(l_Room, "m_Enemy");
            AddStand(l_Room);
        });
        Shoot();
        Assert.True(Record(19).IsComplete);
        StandIn.Wait(3);
        // Three seconds after the bell the wall stands at y = 4, checked to three decimal places.
        Assert.Equal(4f, Find<Transform>("m_WallTransform").position.y, 3);
        Assert.Contains("[audio] SFX_WallGoesUp", l_Output.ToString());
    }

    [Fact]
    public void Room20_WithTheMineKeyTheFacelessTriggerCompletesTheRoom()
    {
        ContinueInto(RoomNames.Room_20_GrievesPatrol_b, s => s.Stats.Keys.Add(29),
            l_Room => PlaceAway(l_Room, "m_EnemyGrieves"));
        // With key 29 already held, the room is started on entry and the faceless trigger
        // completes it.
        Assert.True(Record(20).IsStarted);
        StandIn.Enter("m_FacelessEventTrigger");
        StandIn.Frame();
        Assert.True(Record(20).IsComplete);
    }

    [Fact]
    public void Room24_TheDocsIntroStartsTheRoom_AndOpensHisBooth()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_24_FirstDoc);
        Assert.False(Find<BoxCollider>("m_DocBooth").enabled);
        StandIn.Enter("m_DocEventTrigger");
        StandIn.Frame();
        Assert.True(Record(24).IsStarted);
        WaitUntil(() => Find<BoxCollider>("m_DocBooth").enabled, 12, "the booth open");
        Assert.Contains("[audio] DIA_Doc_Intro_01", l_Output.ToString());
    }

    [Fact]
    public void Room25_PennysLightStarts_TheBellOpensRoom26_AndHerWalkCompletes()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_25_PennyEncounter, s =>
        {
            s.Rooms[0].IsActiveCorkShot = true;
            // A record for room 26 is added to the save so that the bell's effect on it can be
            // read through Record(26).
            s.Rooms.Add(new RoomDataVO(false) { ID = 26, Name = "Room_26_SecondKey" });
        }, AddStand);
        StandIn.Enter("m_PennyLightEventTrigger");
        StandIn.Frame();
        Assert.True(Record(25).IsStarted);
        Shoot();
        Assert.True(Record(26).IsStarted);

        // The walk trigger is entered after re-entering the room. It completes the room while
        // Penny is still in the scene.
        GameManager.Instance.RoomManager.GoToRoom("Rooms/Room_25_PennyEncounter");
        StandIn.Wait(3);
        StandIn.Enter("m_PennyWalkEventTrigger");
        StandIn.Frame();
        Assert.True(Record(25).IsComplete);
        Assert.NotNull(GameObject.Find("m_Penny"));
        Assert.Contains("[audio] DIA_Penny_Creep_03", l_Output.ToString());

        // She comes into the trigger at her walk's end (one that, in the level, takes her tag); then
        // the room's own navmesh is back.
        GenericEventTrigger l_End = Find<GenericEventTrigger>("m_PennyEventTrigger");
        Collider l_Penny = Find<NPC_Penny>("m_Penny").GetComponent<Collider>();
        // The end trigger's m_ColliderTag is set to the tag on Penny's collider so that its tag
        // check accepts her.
        Set(l_End, "m_ColliderTag", l_Penny.tag);
        ColliderEnters<AbstractEventTrigger>(l_End, l_Penny);
        Assert.Null(GameObject.Find("m_Penny"));
        Assert.True(Find<NavMeshSurface>("m_MainNavMesh").enabled);
    }

    [Fact]
    public void Room26_TheKeyMeetsTheBankersBounty_AndTheReadNoteOpensTheShelf()
    {
        ContinueInto(RoomNames.Room_26_SecondKey, s =>
        {
            s.Rooms[0].IsStarted = true;
            // Before entry the save has the room started and note 401 read. With that state, using
            // the shelf completes the room.
            s.Stats.Notes.Notes.Find(n => n.ID == 401).IsRead = true;
        });
        Use("m_Key");
        Assert.Contains(29, Save.Stats.Keys);
        // Picking up key 29 marks board 101's objective as a success, not as complete.
        Assert.True(Save.WantedBoards.Find(b => b.ID == 101).Objective.IsSuccess);

        Use("m_Shelf");
        Assert.True(Record(26).IsComplete);
        StandIn.Wait(1.5f);
        // After 1.5 seconds the fake door is gone and the secret door works as a door.
        Assert.Null(GameObject.Find("m_FakeDoor"));
        Assert.Equal(InteractableType.Door, Find<Interactable_Door>("m_SecretDoor").Type);
    }

    [Fact]
    public void Room27_WithTheFinaleKeyTheCoupleIsGone_AndTheRoomCompletes()
    {
        ContinueInto(RoomNames.Room_27_LanternCouple, s => s.Stats.Keys.Add(62));
        // Holding key 62 makes the room complete on entry without any event, and the couple is not
        // in the scene.
        Assert.True(Record(27).IsComplete);
        Assert.Null(GameObject.Find("m_Couple"));
    }
}
