/*
 * Each test comes into a room with ContinueInto, usually with a layout step that edits prefabs
 * before they load. The step moves end locations, or adds doors, targets, walls or outfit models.
 * The test then drives triggers, uses, clicks and animation cues through StandIn and checks room
 * records, keys, outfits, achievements and logged audio. Child always reads the room that is
 * current now, and Heard searches m_Output, which each test sets from ContinueInto. GoTo on the
 * same room reloads it to check what a second visit leaves out. ShapeRides prepares the mine cart
 * rides 42 to 45, and RideAndHitEveryTarget plays them.
 */
using System.IO;
using DG.Tweening;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

/// <summary>
/// Rooms 37 to 67, the bandits' hideout and the mine madness rides, come into by Continue and
/// driven as the player would; room 50's execution with the animation events sent as its animation
/// sends them.
/// </summary>
public class RoomsHighTests
{
    /// <summary>
    /// Shared by Heard: every test that calls Heard assigns it from ContinueInto's returned writer
    /// first.
    /// </summary>
    private static StringWriter m_Output;

    private static GameObject Child(string name)
    {
        // Looks the name up under whichever room is current at the call, so after GoTo it finds
        // the reloaded room's objects rather than the first visit's.
        return GameManager.Instance.RoomManager.CurrentRoom.transform.Find(name).gameObject;
    }

    private static void Heard(params string[] clips)
    {
        foreach (string l_Clip in clips)
        {
            // Each clip only has to appear somewhere in the output so far as an "[audio] name"
            // line; neither order nor count is checked.
            Assert.Contains("[audio] " + l_Clip, m_Output.ToString());
        }
    }

    /// <summary>
    /// A target of the ride, where the Sparkblaster can reach it from the track.
    /// </summary>
    private static Target_Projectile AddTarget(Room prefab, string name, Vector3 position)
    {
        Target_Projectile l_Target = AddPiece<Target_Projectile>(prefab, name, position);
        // Set replaces the prefab's whole m_Targets array with this one target, so a second call
        // on the same prefab keeps only the newest.
        Set(prefab, "m_Targets", new[] { l_Target });
        return l_Target;
    }

    /// <summary>
    /// A wall of one target (made inactive, so that it wakes up only in the room with its target).
    /// </summary>
    private static void AddWall(Room prefab, string name, Vector3 position)
    {
        GameObject l_GameObject = new GameObject(name);
        l_GameObject.SetActive(false);
        Target_ProjectileWall l_Wall = l_GameObject.AddComponent<Target_ProjectileWall>();
        // The target is made by AddPiece, so it gets AddPiece's trigger collider, and is then
        // moved under the wall; the wall object itself gets no collider.
        Target_Projectile l_Target = AddPiece<Target_Projectile>(prefab, name + "_Target", position);
        l_Target.transform.SetParent(l_Wall.transform);
        l_GameObject.transform.SetParent(prefab.transform);
        l_GameObject.SetActive(true);
        Set(l_Wall, "m_Targets", new[] { l_Target });
        // As in AddTarget, the prefab's wall list is replaced by this single wall.
        Set(prefab, "m_TargetWalls", new[] { l_Wall });
    }

    private static void WaitForRoom(RoomNames name, float seconds)
    {
        // Polls the current room's name until it matches, failing after the given seconds with the
        // room name as the message.
        WaitUntil(() => GameManager.Instance.RoomManager.CurrentRoom.RoomName == name, seconds, name.ToString());
    }

    [Fact]
    public void Room67_ThePuppetRunsInOnce_AndTheLittleGuyIsSmushed()
    {
        m_Output = ContinueInto(RoomNames.Room_67_ChaseWarning, null, l_Prefab =>
        {
            // Moving the end location in the prefab before loading lets the test require the
            // puppet to stand exactly at (0, 0, 9) after 3.1 seconds.
            l_Prefab.transform.Find("m_BigPuppetEndLocation").position = new Vector3(0f, 0f, 9f);
        });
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
        Assert.True(Record(67).IsStarted);

        // On the second visit, with the record started, the puppet is not spawned and the little
        // guy stays hidden.
        GoTo(RoomNames.Room_67_ChaseWarning);
        Assert.Null(Object.FindObjectOfType<Enemy_BigPuppet>());
        Assert.False(Child("m_LittleGuy").activeSelf);
    }

    [Fact]
    public void Room62_SpotlightThenFinale_PlaysTheCutscene_AndTheUnlockCompletesTheGame()
    {
        m_Output = ContinueInto(RoomNames.Room_62_Finale, null, l_Prefab =>
        {
            l_Prefab.transform.Find("m_BanditEndLocation").position = new Vector3(2f, 0f, 6f);
        });
        // With only the finale trigger entered, the audience is not shown. After the spotlight
        // trigger, leaving and re-entering the finale trigger shows the audience and puts the
        // player at the bandit end location (2, 0, 6).
        Assert.True(StandIn.Enter("m_FinaleEventTrigger"));
        StandIn.Frame();
        Assert.False(Child("m_Audience").activeSelf);
        Assert.True(StandIn.Enter("m_SpotlightEventTrigger"));
        StandIn.Frame();
        Assert.True(Child("m_StageLight_Spotlight").activeSelf);
        StandIn.Exit("m_FinaleEventTrigger");
        Assert.True(StandIn.Enter("m_FinaleEventTrigger"));
        StandIn.Frame();
        Assert.True(Child("m_Audience").activeSelf);
        Assert.Equal(new Vector3(2f, 0f, 6f), GameManager.Instance.Player.transform.position);
        // The waits split the cutscene. After 10.2 seconds both stage lights are on but not the
        // hand, and 9.5 seconds later the hand shows and the finale view is open.
        StandIn.Wait(10.2f);
        Assert.True(Child("m_StageLight_01").activeSelf && Child("m_StageLight_02").activeSelf);
        Assert.False(Child("m_Hand").activeSelf);
        StandIn.Wait(9.5f);
        Assert.True(Child("m_Hand").activeSelf);
        Assert.NotNull(Object.FindObjectOfType<FinaleViewController>());
        // The unlock modal may take up to 12 more seconds, and by then the save records the game
        // as completed.
        WaitUntil(() => Object.FindObjectOfType<FinaleUnlockModalController>() != null, 12, "the unlock modal");
        Assert.True(Save.Stats.HasCompletedGame);
        Heard("SFX_LightSwitch", "Cutscene_Finale");
    }

    /// <summary>
    /// Rooms 60 and 61 lock the door on until the save holds its key.
    /// </summary>
    [Fact]
    public void Room60And61_TheDoorsOnWaitForTheirKeys()
    {
        // The layout step also edits room 61's prefab, so the door to 62 is already there when
        // GoTo loads room 61.
        m_Output = ContinueInto(RoomNames.Room_60_LockedHall, null, l_Prefab =>
        {
            AddDoor(l_Prefab, "Door_61", RoomNames.Room_61_Backstage, new Vector3(0f, 0f, 5f));
            l_Prefab = Prefab(RoomNames.Room_61_Backstage);
            AddDoor(l_Prefab, "Door_62", RoomNames.Room_62_Finale, new Vector3(0f, 0f, 5f));
        });
        Assert.Equal(InteractableType.Locked, Child("Door_61").GetComponent<Interactable_Door>().Type);
        GoTo(RoomNames.Room_61_Backstage);
        Assert.Equal(InteractableType.Locked, Child("Door_62").GetComponent<Interactable_Door>().Type);
        // Adding key 62 to the save and reloading room 61 turns its door from Locked to Door.
        Save.Stats.Keys.Add(62);
        GoTo(RoomNames.Room_61_Backstage);
        Assert.Equal(InteractableType.Door, Child("Door_62").GetComponent<Interactable_Door>().Type);
    }

    [Fact]
    public void Room59_TheSkeletonKeyOpensRooms27And62_AndCompletes27()
    {
        // ContinueInto adds a record only for room 59, and Record returns null for an ID it cannot
        // find. Record(27) can only be checked because using the key must have added room 27's
        // record.
        m_Output = ContinueInto(RoomNames.Room_59_SkeletonKeyRoom, null, l_Prefab =>
        {
            AddDoor(l_Prefab, "Door_27", RoomNames.Room_27_LanternCouple, new Vector3(0f, 0f, 5f));
        });
        Interactable_Door l_Door = Child("Door_27").GetComponent<Interactable_Door>();
        Assert.Equal(InteractableType.Locked, l_Door.Type);
        Use("m_SkeletonKey");
        // The door already in the scene is unlocked at once, without a reload.
        Assert.Equal(InteractableType.Door, l_Door.Type);
        Assert.Contains(27, Save.Stats.Keys);
        Assert.Contains(62, Save.Stats.Keys);
        Assert.True(Record(27).IsComplete);
        Assert.True(Record(59).IsStarted);

        // On the return visit the key is no longer in the room.
        GoTo(RoomNames.Room_59_SkeletonKeyRoom);
        Assert.Null(Object.FindObjectOfType<Interactable_Key>());
        Heard("SFX_PickUp_Keys_03");
    }

    [Fact]
    public void Room56_TheAraknitTeasesOnce()
    {
        m_Output = ContinueInto(RoomNames.Room_56_AraknitHallway);
        // The Araknit starts inactive; 3.1 seconds after the trigger it is expected at local
        // height 10, to three decimal places.
        Transform l_Araknit = Child("m_Araknit").transform;
        Assert.False(l_Araknit.gameObject.activeSelf);
        Assert.True(StandIn.Enter("m_AraknitEventTrigger"));
        StandIn.Wait(3.1f);
        Assert.Equal(10f, l_Araknit.localPosition.y, 3);
        Assert.True(Record(56).IsStarted);

        GoTo(RoomNames.Room_56_AraknitHallway);
        // On the second visit the trigger object itself is absent, so the tease cannot run again.
        Assert.Null(GameManager.Instance.RoomManager.CurrentRoom.transform.Find("m_AraknitEventTrigger"));
        Heard("SFX_AraknitTease");
    }

    [Fact]
    public void Room55_TheBellClearsTheDoorTo56_TheLookoutPopsUp_AndTheFrenzyRisesOnce()
    {
        // The stand lets Shoot take aim, the enemy is moved 40 units away, and the lookout's end
        // location is set so its pop-up position can be checked.
        m_Output = ContinueInto(RoomNames.Room_55_AraknitEntrance, null, l_Prefab =>
        {
            AddStand(l_Prefab);
            AddDoor(l_Prefab, "Door_56", RoomNames.Room_56_AraknitHallway, new Vector3(0f, 0f, 5f));
            l_Prefab.transform.Find("m_LookoutEndLocation").position = new Vector3(3f, 0f, 8f);
            l_Prefab.transform.Find("m_EnemyGrieves").position = new Vector3(40f, 0f, 40f);
        });
        Assert.True(StandIn.Enter("m_FrenzyEventTrigger"));
        StandIn.Frame();
        Assert.True(Record(55).IsStarted);
        Interactable_Door l_Door = Child("Door_56").GetComponent<Interactable_Door>();
        Assert.Equal(InteractableType.Locked, l_Door.Type);

        // Shoot finds the HUD mark whose Target is the bell and clicks it. 3.3 seconds later the
        // lookout must be at (3, 0, 8).
        Shoot(Object.FindObjectOfType<Target_Bell>());
        StandIn.Wait(3.3f);
        Transform l_Lookout = Child("m_Lookout").transform;
        Assert.Equal(new Vector3(3f, 0f, 8f), l_Lookout.position);
        // Hitting the lookout's target returns it to the origin within 1.5 seconds. By then key 56
        // is saved, the door already in the scene is open and the room is complete.
        Shoot(Child("m_LookoutTarget").GetComponent<Target>());
        StandIn.Wait(1.5f);
        Assert.Equal(Vector3.zero, l_Lookout.position);
        Heard("SFX_FrenzyDisappear", "SFX_BellRing", "SFX_WallGoesUp", "SFX_Cork_Impact");
        Assert.Contains(56, Save.Stats.Keys);
        Assert.Equal(InteractableType.Door, l_Door.Type);
        Assert.True(Record(55).IsComplete);

        GoTo(RoomNames.Room_55_AraknitEntrance);
        // On the second visit neither the Frenzy nor the bell is spawned.
        Assert.Null(Object.FindObjectOfType<Enemy_Frenzy>());
        Assert.Null(Object.FindObjectOfType<Target_Bell>());
    }

    [Fact]
    public void Room54_TheLookoutWalksOff_AndTheRustKeyOpens60AndCompletes()
    {
        m_Output = ContinueInto(RoomNames.Room_54_BanjoBillGrave, null, l_Prefab =>
        {
            l_Prefab.transform.Find("m_LookoutEndLocation").position = new Vector3(0f, 0f, 6f);
            // The lookout's sample distance is set to 1 in the prefab before loading. The test
            // then allows 10 seconds for it to come within 0.1 of its end at (0, 0, 6).
            Set(l_Prefab.transform.Find("m_Lookout").GetComponent<NPC_Lookout>(), "m_SampleDistance", 1f);
        });
        NPC_Lookout l_Lookout = Object.FindObjectOfType<NPC_Lookout>();
        Assert.True(StandIn.Enter("m_LookoutEventTrigger"));
        WaitUntil(() => Vector3.Distance(l_Lookout.transform.position, new Vector3(0f, 0f, 6f)) < 0.1f, 10, "the lookout at the end");
        Assert.True(Record(54).IsStarted);
        Assert.True(StandIn.Enter("m_LookoutEndEventTrigger"));
        StandIn.Frame();
        // The end trigger takes the lookout out of the scene, and it stays gone on both later
        // visits.
        Assert.Null(Object.FindObjectOfType<NPC_Lookout>());

        // The player leaves and comes back before taking the key.
        GoTo(RoomNames.Room_54_BanjoBillGrave);
        Use("m_RustKey");
        Assert.Contains(60, Save.Stats.Keys);
        Assert.True(Record(54).IsComplete);

        GoTo(RoomNames.Room_54_BanjoBillGrave);
        Assert.Null(Object.FindObjectOfType<Interactable_Key>());
        Assert.Null(Object.FindObjectOfType<NPC_Lookout>());
        Heard("SFX_PickUp_Keys_03");
    }

    [Fact]
    public void Room53_TheFrenzyRisesOnce()
    {
        // One entry into the trigger starts room 53, and on reload no Frenzy is spawned.
        m_Output = ContinueInto(RoomNames.Room_53_Graves_b);
        Assert.True(StandIn.Enter("m_FrenzyEventTrigger"));
        StandIn.Frame();
        Assert.True(Record(53).IsStarted);
        GoTo(RoomNames.Room_53_Graves_b);
        Assert.Null(Object.FindObjectOfType<Enemy_Frenzy>());
        Heard("SFX_FrenzyDisappear");
    }

    [Fact]
    public void Room40_TheTrapStationsTipStartsTheRoomWhenItGoes()
    {
        m_Output = ContinueInto(RoomNames.Room_40_PuppetPatrol_d, null, l_Prefab =>
        {
            // The puppet is moved far off in the prefab, as in the other tests, before the
            // six-second wait.
            l_Prefab.transform.Find("m_EnemyPuppet").position = new Vector3(40f, 0f, 40f);
        });
        Use("m_TrapStation");
        // The trapping toast shows at once but the room is not started yet. Only after six seconds
        // is the record started, with the save holding 3 traps.
        Assert.Equal(ModalToastType.TRAPPING, ShownToast());
        Assert.False(Record(40).IsStarted);
        StandIn.Wait(6f);
        Assert.True(Record(40).IsStarted);
        Assert.Equal(3, Save.Stats.Traps);
        Heard("SFX_PickUp_Trap");
    }

    /// <summary>
    /// Penny's reveal: the trigger completes the room and runs the cutscene; then she walks off. After a
    /// finished game the room is complete at once and its QR gives a tip.
    /// </summary>
    [Fact]
    public void Room38_PennysRevealCompletesTheRoom_AndAfterTheFinaleTheQRShowsItsTip()
    {
        m_Output = ContinueInto(RoomNames.Room_38_PennyDeadEnd, null, l_Prefab =>
        {
            l_Prefab.transform.Find("m_PennyEndLocation").position = new Vector3(0f, 0f, 3f);
            // Penny's end is set to (0, 0, 3) and her sample distance to 1, so the walk-off can be
            // waited for as z above 2.9.
            Set(l_Prefab.transform.Find("m_Penny").GetComponent<NPC_Penny>(), "m_SampleDistance", 1f);
        });
        Transform l_Penny = Child("m_Penny").transform;
        Assert.True(StandIn.Enter("m_PennyEventTrigger"));
        StandIn.Frame();
        Assert.True(Record(38).IsComplete);
        // During the cutscene the camera's grandparent is the room's cutscene container. After
        // 13.5 seconds it no longer is, and Penny faces y 180.
        Assert.Equal(Child("m_CutsceneCameraContainer").transform, GameManager.Instance.GameCamera.Camera.transform.parent.parent);
        StandIn.Wait(13.5f);
        Assert.Equal(180f, l_Penny.localEulerAngles.y, 3);
        Assert.NotEqual(Child("m_CutsceneCameraContainer").transform, GameManager.Instance.GameCamera.Camera.transform.parent.parent);
        WaitUntil(() => l_Penny.position.z > 2.9f, 5, "Penny at her end");
        Assert.True(StandIn.Enter("m_PennyEndEventTrigger"));
        StandIn.Frame();
        Assert.Null(Object.FindObjectOfType<NPC_Penny>());
        Heard("DIA_Penny_Reveal", "MUS_Penny_Reveal");

        // With the game marked completed, a reload leaves Penny absent and the QR shows the QR_03
        // toast.
        Save.Stats.HasCompletedGame = true;
        GoTo(RoomNames.Room_38_PennyDeadEnd);
        Assert.Null(Object.FindObjectOfType<NPC_Penny>());
        Use("m_QR");
        Assert.Equal(ModalToastType.QR_03, ShownToast());
    }

    /// <summary>
    /// Mr Body asks for his head (the head's room is marked started); once that room is complete
    /// he takes it, lets the player pass and the wall opens on the outfit package.
    /// </summary>
    [Fact]
    public void Room37_MrBodyAsksForHisHead_AndWithItTheWallOpensOnTheOutfit()
    {
        m_Output = ContinueInto(RoomNames.Room_37_PuppetPatrol_c, null, l_Prefab =>
        {
            // Both enemies are moved off, and the wall's end location is set to (0, 6, 0), where
            // the wall must stand 5.5 seconds after Mr Body takes his head.
            l_Prefab.transform.Find("m_EnemyGrieves").position = new Vector3(40f, 0f, 40f);
            l_Prefab.transform.Find("m_EnemyPuppet").position = new Vector3(-40f, 0f, 40f);
            l_Prefab.transform.Find("m_WallLocation").position = new Vector3(0f, 6f, 0f);
        });
        // Talking to Mr Body starts room 37 and also room 10. ContinueInto only made room 37's
        // record, so Record(10) works only because the game added one for room 10.
        Use("m_MrBody");
        Assert.True(Record(37).IsStarted);
        Assert.True(Record(10).IsStarted);
        Heard("DIA_MrBody_BringMyHead");

        GoTo(RoomNames.Room_37_PuppetPatrol_c);
        // On return, with room 10 only started, Mr Body's collider is off, so he cannot be used.
        Assert.False(Child("m_MrBody").GetComponent<Collider>().enabled);
        // Completing room 10's record directly and reloading makes Mr Body usable again.
        Record(10).IsComplete = true;
        GoTo(RoomNames.Room_37_PuppetPatrol_c);
        Use("m_MrBody");
        Assert.True(Child("m_MrBodyHead").activeSelf);
        StandIn.Wait(5.5f);
        Assert.Equal(new Vector3(0f, 6f, 0f), Child("m_Wall").transform.position);
        Assert.True(Record(37).IsComplete);
        Use("m_OutfitPackage");
        Assert.Contains((int)OutfitPackageType.BENDY_CLASSIC, Save.Outfits);
        // Exactly one record for room 10 exists at the end, so starting it and later completing it
        // did not add a second.
        Assert.Single(Save.Rooms.FindAll(r => r.ID == 10));
        Heard("SFX_Place_Generic_01", "DIA_MrBody_YouMayPass", "SFX_WallGoesUp");
    }

    /// <summary>
    /// The rides 42 to 45 as their prefabs hand on from one to the next (room 44 over its three
    /// tracks), each track taking the given seconds, with a target each and a wall in room 44.
    /// </summary>
    private static void ShapeRides(float seconds)
    {
        foreach (RoomNames l_Name in new[] { RoomNames.Room_42_MineCart_a, RoomNames.Room_43_MineCart_b, RoomNames.Room_44_MineCart_c, RoomNames.Room_45_MineCart_d })
        {
            // Every track of each ride gets the same duration, and each ride gets one target at
            // (2, 1, 10); room 44 also gets a wall whose target is at x -2.
            Room l_Ride = Prefab(l_Name);
            foreach (DOTweenPath l_Track in l_Ride.GetComponentsInChildren<DOTweenPath>())
            {
                l_Track.duration = seconds;
            }
            // Target names carry the room's ID, so RideAndHitEveryTarget can click Target_42 to
            // Target_45.
            AddTarget(l_Ride, "Target_" + l_Ride.ID, new Vector3(2f, 1f, 10f));
        }
        AddWall(Prefab(RoomNames.Room_44_MineCart_c), "Wall_44", new Vector3(-2f, 1f, 10f));
    }

    /// <summary>
    /// Rides 42 to 45 in turn: in each the player hits every target from the cart, and it completes
    /// as the one before did.
    /// </summary>
    private static void RideAndHitEveryTarget()
    {
        for (int l_ID = 42; l_ID <= 45; l_ID++)
        {
            // Room IDs are enum values plus one, as in ContinueInto, so ID 42 is waited for as
            // (RoomNames)41, which is Room_42_MineCart_a.
            WaitForRoom((RoomNames)(l_ID - 1), 12);
            // In each ride the test waits 2.5 seconds, clicks the target (and the wall's target in
            // 44), and a second later expects the record complete.
            StandIn.Wait(2.5f);
            Click("Target_" + l_ID);
            if (l_ID == 44) Click("Wall_44_Target");
            StandIn.Wait(1f);
            Assert.True(Record(l_ID).IsComplete, "room " + l_ID);
        }
    }

    /// <summary>
    /// A lap of Mine Madness: the mode's hub (room 68) with its blaster and cart, then rides 42 to
    /// 45, all targets hit: each completes as the one before did, the last gives Bandit Deadeye and
    /// the outfit and goes back to the hub, where the next lap starts again.
    /// </summary>
    [Fact]
    public void MineMadness_APerfectLapCompletesEachRoom_GivesTheOutfit_AndTheNextLapStarts()
    {
        m_Output = ContinueInto(RoomNames.Room_68_MineMadness, null, l_Hub =>
        {
            // The hub's track end, its own target and the shortened three-second rides are all set
            // in the prefabs before Continue loads the hub.
            l_Hub.transform.Find("m_TrackEndPoint").position = new Vector3(0f, 0f, 30f);
            AddTarget(l_Hub, "Target_68", new Vector3(2f, 1f, 20f));
            ShapeRides(3f);
        });
        // Continuing into room 68 puts the game in MINE_MADNESS rather than GAME.
        Assert.Equal(GameState.MINE_MADNESS, GameManager.Instance.CurrentState);
        // The blaster is picked up before boarding the cart. After 3.5 seconds Target_68 is
        // clicked, which completes the hub.
        Use("m_WamtorSparkblaster");
        Use("m_MineCartInteractable");
        StandIn.Wait(3.5f);
        Click("Target_68");
        StandIn.Wait(1f);
        Assert.True(Record(68).IsComplete);

        RideAndHitEveryTarget();
        // After room 45 the achievement is granted. Within six seconds the ride hands back to the
        // hub, with the UNFINISHED outfit added and its toast shown.
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BANDIT_DEADEYE));
        WaitForRoom(RoomNames.Room_68_MineMadness, 6);
        Assert.Contains((int)OutfitPackageType.UNFINISHED, Save.Outfits);
        Assert.Equal(ModalToastType.NEW_OUTFIT, ShownToast());

        // The hub, complete now, starts the next lap all the same.
        GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + RoomNames.Room_68_MineMadness, true);
        StandIn.Wait(1f);
        Use("m_WamtorSparkblaster");
        // The blaster is offered again on the next lap and disappears once taken.
        Assert.Null(GameObject.Find("m_WamtorSparkblaster"));
        Heard("SFX_MineCart_Loop", "sfx_sparkblaster_hittargetyay01");
    }

    /// <summary>
    /// The story's rides, every target hit: room 41's launch, rides 42 to 45 complete in turn (room
    /// 44 over its three tracks, the jump between the first two) and the last gives Bandit
    /// Deadeye; the cart crashes in room 46, and there the outfit check gives the outfit.
    /// </summary>
    [Fact]
    public void Rooms41To46_APerfectRunGivesBanditDeadeye_TheCrash_AndTheOutfit()
    {
        m_Output = ContinueInto(RoomNames.Room_41_MinecartEntrance, null, l_Start =>
        {
            // Room 41's track end and target, the rides and room 46's track end, one unit up, are
            // shaped before loading.
            l_Start.transform.Find("m_TrackEndPoint").position = new Vector3(0f, 0f, 24f);
            AddTarget(l_Start, "Target_41", new Vector3(2f, 1f, 15f));
            ShapeRides(3f);
            Room l_End = Prefab(RoomNames.Room_46_MinecartEnding);
            l_End.transform.Find("m_TrackEndPoint").position = new Vector3(0f, 1f, 8f);
        });
        Use("m_WamtorSparkblaster");
        Use("m_MineCartInteractable");
        StandIn.Wait(3.5f);
        // Once boarded the player can shoot. Hitting Target_41 logs the firework projectile's
        // prefab load, completes room 41 and moves the ride to room 42.
        Assert.True(GameManager.Instance.Player.CanShootWamtor);
        Click("Target_41");
        WaitForRoom(RoomNames.Room_42_MineCart_a, 8);
        Assert.Contains("[prefab] Prefabs/Projectiles/Projectile_Firework", m_Output.ToString());
        Assert.True(Record(41).IsComplete);

        RideAndHitEveryTarget();
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BANDIT_DEADEYE));

        // In room 46 the player first rides parented to the cart's bandit location. 2.5 seconds
        // later they are unparented at y 0 and the cart is gone.
        WaitForRoom(RoomNames.Room_46_MinecartEnding, 6);
        Player l_Player = GameManager.Instance.Player;
        Assert.Equal(Child("m_MineCart").GetComponent<MineCart>().BanditLocation, l_Player.transform.parent);
        StandIn.Wait(2.5f);
        Assert.Null(l_Player.transform.parent);
        Assert.Equal(0f, l_Player.transform.position.y);
        Assert.Null(Object.FindObjectOfType<MineCart>());
        Assert.True(Record(46).IsStarted);
        StandIn.Wait(3f);
        // Three seconds later the wall sits at y -3, and the outfit check trigger gives the
        // UNFINISHED outfit and its toast.
        Assert.Equal(-3f, Child("m_Wall").transform.position.y, 3);
        Assert.True(StandIn.Enter("m_OutfitCheckEventTrigger"));
        StandIn.Frame();
        Assert.Contains((int)OutfitPackageType.UNFINISHED, Save.Outfits);
        Assert.Equal(ModalToastType.NEW_OUTFIT, ShownToast());
        Heard("SFX_MineCart_Jump", "SFX_MineCart_End");
    }

    /// <summary>
    /// The hideout, come into from room 64: its first visit tips the player off; the lever shows the
    /// next owned outfit on the mannequin, the selection puts it on; its way out leads back.
    /// </summary>
    [Fact]
    public void BanditsHideout_TheLeverShowsTheNextOutfit_TheSelectionPutsItOn()
    {
        // l_Hideout is kept from the layout step so that the prefab's checker height can be
        // compared with the loaded room's after the lever moves it.
        Room l_Hideout = null;
        m_Output = ContinueInto(RoomNames.Room_64_KeymansDen, s => s.Outfits.Add((int)OutfitPackageType.BENDY_CLASSIC), l_Den =>
        {
            AddDoor(l_Den, "DoorToHideout", RoomNames.Room_63_BanditsHideout, new Vector3(0f, 0f, 5f));
            l_Hideout = Prefab(RoomNames.Room_63_BanditsHideout);
            AddDoor(l_Hideout, "WayBack", RoomNames.Room_63_BanditsHideout, new Vector3(0f, 0f, -5f));
            Dress(l_Hideout, OutfitPackageType.NONE, OutfitPackageType.BENDY_CLASSIC, OutfitPackageType.UNFINISHED);
        });
        Use("DoorToHideout");
        StandIn.Wait(3f);
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;
        // The door added to the hideout prefab names room 63, yet the loaded room's first door is
        // expected to lead to 64, the room it was entered from.
        Assert.Equal(RoomNames.Room_64_KeymansDen, l_Room.Doors[0].ToRoom);
        Assert.True(Child("m_OutfitChecker").transform.Find("Model_NONE").gameObject.activeSelf);
        // The first visit's outfit trigger shows GOOD_LOOKS and starts room 63.
        Assert.True(StandIn.Enter("m_OutfitEventTrigger"));
        StandIn.Frame();
        Assert.Equal(ModalToastType.GOOD_LOOKS, ShownToast());
        Assert.True(Record(63).IsStarted);

        // UNFINISHED is added after entering. With NONE, BENDY_CLASSIC and UNFINISHED dressed, the
        // first pull moves the mannequin from NONE to BENDY_CLASSIC.
        Save.Outfits.Add((int)OutfitPackageType.UNFINISHED);
        Use("m_Lever");
        StandIn.Wait(2.5f);
        Assert.True(Child("m_OutfitChecker").transform.Find("Model_BENDY_CLASSIC").gameObject.activeSelf);
        Assert.False(Child("m_OutfitChecker").transform.Find("Model_NONE").gameObject.activeSelf);
        // After the lever's 2.5 seconds the checker is back at the height it has in the prefab.
        Assert.Equal(l_Room.transform.Find("m_OutfitChecker").position.y, l_Hideout.transform.Find("m_OutfitChecker").position.y);
        // The selection makes the shown outfit the save's current one.
        Use("m_OutfitSelection");
        Assert.Equal((int)OutfitPackageType.BENDY_CLASSIC, Save.CurrentOutfit);

        // Outfits owned since the hideout was come into are not offered: the lever goes round.
        Use("m_Lever");
        StandIn.Wait(2.5f);
        Assert.True(Child("m_OutfitChecker").transform.Find("Model_NONE").gameObject.activeSelf);
        Heard("SFX_Outfit_Cycle", "SFX_Pickup_Generic_01");
    }

    [Fact]
    public void Room50_TheExecutionPlaysOnItsAnimationEvents_OnceEach_AndTheQuestTalkStartsTheRoom()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_50_UndertakerHouse);
        Camera l_Camera = GameManager.Instance.GameCamera.Camera;
        // Entering both triggers in order starts the execution, and 2.5 seconds later its sound
        // has played. StandIn.Cue then sends the animation events by name.
        StandIn.Enter("m_CutsceneEventTrigger");
        StandIn.Frame();
        StandIn.Enter("m_UndertakerEventTrigger");
        StandIn.Wait(2.5f);
        Assert.Contains("[audio] SFX_Undertaker_SkeletonKey", l_Output.ToString());

        // Each grab cue steps the field of view: 30 after the first and 24 after the second, with
        // a pull cue between them.
        StandIn.Cue("UndertakerGrabShovel");
        StandIn.Wait(0.5f);
        Assert.Equal(30f, l_Camera.fieldOfView, 2);
        StandIn.Cue("UndertakerPullShovel");
        StandIn.Wait(0.5f);
        StandIn.Cue("UndertakerGrabShovel");
        StandIn.Wait(0.5f);
        Assert.Equal(24f, l_Camera.fieldOfView, 2);
        StandIn.Cue("UndertakerSwingShovel");
        StandIn.Wait(1);
        StandIn.Cue("CutsceneComplete");
        StandIn.Frame();

        StandIn.Enter("m_UndertakerDialogueEventTrigger");
        StandIn.Frame();
        // The dialogue trigger starts room 50 only after a delay: not on the next frame, but
        // within 1.5 seconds.
        Assert.False(Record(50).IsStarted);
        StandIn.Wait(1.5f);
        Assert.True(Record(50).IsStarted);
        Assert.Contains("[audio] DIA_Undertaker_SkeletonKey", l_Output.ToString());
    }

    /// <summary>
    /// A death in room 50 while the execution's camera work runs: it goes with the room.
    /// </summary>
    [Fact]
    public void Room50_ADeathDuringTheExecutionEndsItsCameraWork()
    {
        m_Output = ContinueInto(RoomNames.Room_50_UndertakerHouse);
        StandIn.Enter("m_CutsceneEventTrigger");
        StandIn.Frame();
        StandIn.Enter("m_UndertakerEventTrigger");
        StandIn.Wait(2.5f);
        // The swing cue starts the camera work, and five GRIEVES hits are then dealt during it.
        // Three seconds later no tween callback error may appear in the output.
        StandIn.Cue("UndertakerSwingShovel");
        for (int i = 0; i < 5; i++)
        {
            GameManager.Instance.Player.OnHit(EnemyType.GRIEVES);
        }
        StandIn.Wait(3f);
        Assert.DoesNotContain("error inside a tween callback", m_Output.ToString());
    }

    /// <summary>
    /// Room 50 besides its execution: the coffin's line, and with the
    /// finale's key the room is done and the undertaker gone.
    /// </summary>
    [Fact]
    public void Room50_TheCoffinsLine_AndTheFinalesKeyEndsTheRoom()
    {
        m_Output = ContinueInto(RoomNames.Room_50_UndertakerHouse);
        // Using the coffin plays its line; with key 62 saved, a reload completes room 50 and hides
        // the undertaker.
        Use("m_Coffin");
        Heard("DIA_Undertaker_SillyBandit");

        Save.Stats.Keys.Add(62);
        GoTo(RoomNames.Room_50_UndertakerHouse);
        Assert.True(Record(50).IsComplete);
        Assert.False(Child("m_Undertaker").activeSelf);
    }

    /// <summary>
    /// Room 41's shortcut: the locked door offers to skip the ride; skipping goes to room 46 as
    /// started (no crash), and room 41 is open from then on without its cart.
    /// </summary>
    [Fact]
    public void Room41_SkippingTheRideGoesTo46_AndLeaves41Open()
    {
        m_Output = ContinueInto(RoomNames.Room_41_MinecartEntrance, null, l_Prefab =>
        {
            // Only room 46's prefab is shaped, because the skip goes straight there.
            Prefab(RoomNames.Room_46_MinecartEnding);
        });
        // The shortcut door opens a prompt whose skip button sends the player to room 46.
        Use("m_ShortcutDoor");
        StandIn.Wait(1f);
        Click("m_SkipBtn");
        WaitForRoom(RoomNames.Room_46_MinecartEnding, 5);
        StandIn.Wait(3f);
        // Both rooms are started, the cart still stands in 46 and the player is not riding it.
        Assert.True(Record(41).IsStarted);
        Assert.True(Record(46).IsStarted);
        Assert.NotNull(Object.FindObjectOfType<MineCart>());
        Assert.Null(GameManager.Instance.Player.transform.parent);

        GoTo(RoomNames.Room_41_MinecartEntrance);
        // Back in 41, the shortcut door is a plain door and its blockage is hidden. Neither cart
        // nor blaster remains.
        Assert.Equal(InteractableType.Door, Child("m_ShortcutDoor").GetComponent<Interactable_Door>().Type);
        Assert.False(Child("m_ShortcutBlockage").activeSelf);
        Assert.Null(Object.FindObjectOfType<MineCart>());
        Assert.Null(GameObject.Find("m_WamtorSparkblaster"));
        Heard("SFX_Puzzle_Fail");
    }
}
