/*
 * Checks the stage's enemies by changing each room before it starts: patrol points, spawners,
 * doors or zombie positions. Each test then steps frames with WaitUntil until an agent is seen at
 * an expected point. IsAt gives the position checks a small tolerance. StepInTraps plays the part
 * of trigger physics for the zombies, calling ColliderEnters once per trap and zombie pair.
 * NewPuppet builds a bare puppet so the two waypoint modes can be compared without a room.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

/// <summary>
/// The stage's enemies in the rooms that place them: patrols, araknit spawners and the faceless.
/// </summary>
public class EnemyTests
{
    /// <summary>
    /// True within 0.05 world units; for example, an agent at (0,0,3.97) is 0.03 from (0,0,4) and
    /// counts as being at that point.
    /// </summary>
    private static bool IsAt(Component agent, Vector3 point)
    {
        return Vector3.Distance(agent.transform.position, point) < 0.05f;
    }

    [Fact]
    public void Room18_GrievesWalksItsPointsInTurn_AndOnReachingThePlayerTakesAString()
    {
        Vector3[] l_Route = { new Vector3(0f, 0f, 4f), new Vector3(4f, 0f, 4f), new Vector3(4f, 0f, 0f) };
        // The player starts at (20,0,0), far from the route at x 0 to 4. The grieves can walk its
        // points undisturbed until WalkTo brings the player near.
        ContinueInto(RoomNames.Room_18_GrievesPatrol_a, PlayerAt(new Vector3(20f, 0f, 0f)),
            r => Points(r.transform.Find("m_EnemyPath").GetComponent<PatrolPoints>(), l_Route));
        AbstractEnemy l_Grieves = Object.FindObjectOfType<AbstractEnemy>();
        // The fourth point repeats the first, so the loop checks that the patrol goes back to its
        // start after the last point. Each point gets 5 s, or 300 frames.
        foreach (Vector3 l_Point in new[] { l_Route[0], l_Route[1], l_Route[2], l_Route[0] })
        {
            WaitUntil(() => IsAt(l_Grieves, l_Point), 5, "the grieves at " + l_Point);
        }
        Assert.Equal(5, GameManager.Instance.Player.Health.HitPoints);

        // The player walks up to the patrol: the grieves sees, follows and hits once.
        WalkTo(new Vector3(6f, 0f, 2f));
        // Up to 20 s (1200 frames) for the grieves to notice, follow and land its hit; the save's
        // health then reads 4, one below the 5 checked before.
        WaitUntil(() => GameManager.Instance.Player.Health.HitPoints < 5, 20, "the hit");
        Assert.Equal(4, Save.Stats.Health);
        Assert.True(Vector3.Distance(l_Grieves.transform.position, GameManager.Instance.Player.transform.position) <= 1.01f);
    }

    [Fact]
    public void Room57_AraknitsSpawnAtTheirSpawners_PatrolTheRoomsPaths_AndAreCountedWhenTrapped()
    {
        // The save change runs PlayerAt's action first and then gives the player one trap for the
        // end of the test.
        StringWriter l_Output = ContinueInto(RoomNames.Room_57_AraknitsPatrol_a, s =>
        {
            PlayerAt(new Vector3(30f, 0f, 0f))(s);
            s.Stats.Traps = 1;
        }, r =>
        {
            // The spawner is placed at (-4,0,0), and its path begins at (-4,0,3), so the araknit's
            // first leg is a short straight walk.
            Spawner_Araknit l_Spawner = AddPiece<Spawner_Araknit>(r, "Spawner");
            l_Spawner.transform.position = new Vector3(-4f, 0f, 0f);
            Set(r, "m_SpawnerAraknits", new[] { l_Spawner });
            Set(r, "m_PatrolPoints", new[] { Points(AddPiece<PatrolPoints>(r, "Path"), new Vector3(-4f, 0f, 3f), new Vector3(-1f, 0f, 3f)) });
        });
        Assert.Contains("[prefab] Prefabs/Enemies/Enemy_Araknit", l_Output.ToString());
        AbstractEnemy l_Araknit = Object.FindObjectOfType<AbstractEnemy>();
        // The spawned araknit is parented under the spawner object named "Spawner".
        Assert.Equal("Spawner", l_Araknit.transform.parent.name);
        WaitUntil(() => IsAt(l_Araknit, new Vector3(-4f, 0f, 3f)), 3, "the araknit at its first point");
        WaitUntil(() => IsAt(l_Araknit, new Vector3(-1f, 0f, 3f)), 3, "the araknit at its second point");
        WaitUntil(() => IsAt(l_Araknit, new Vector3(-4f, 0f, 3f)), 3, "the araknit back at its first point");
        // After a full round of its path there is still only the one araknit.
        Assert.Single(Object.FindObjectsOfType<AbstractEnemy>());

        // The player sets a trap, the araknit is caught in it and its kill counts.
        StandIn.PressKey(KeyCode.E);
        // The E press places the trap the save holds. ColliderEnters then gives it the araknit's
        // trigger entry, and the kill counter in the save must reach 1 within 3 s.
        StandIn.Frame();
        ColliderEnters(Object.FindObjectOfType<Trap_Steel>(), l_Araknit);
        WaitUntil(() => Save.Stats.AraknitKills == 1, 3, "the araknit's kill");
    }

    [Fact]
    public void Room18_AfterTheBellTheFacelessComesInAtOneDoor_AndLeavesAtTheOther()
    {
        // Room 20's encounter is over, so the bell's timer runs in the faceless' rooms.
        StringWriter l_Output = ContinueInto(RoomNames.Room_18_GrievesPatrol_a, s =>
        {
            // The record is added with IsComplete set, and the player starts at (20,0,20), away
            // from both doors at x -6 and 6.
            s.Rooms.Add(new RoomDataVO(false) { ID = 20, Name = "Room_20_GrievesPatrol_b", IsComplete = true });
            PlayerAt(new Vector3(20f, 0f, 20f))(s);
        }, r =>
        {
            AddDoor(r, "Door_17", RoomNames.Room_17_WildAtmosphere, new Vector3(-6f, 0f, 0f));
            AddDoor(r, "Door_19", RoomNames.Room_19_PuppetPatrol_b, new Vector3(6f, 0f, 0f));
        });
        Assert.NotNull(Object.FindObjectOfType<AbstractEnemy>());
        // The bell may take up to 241 s of game time (14460 frames), so the wait covers its whole
        // timer.
        WaitUntil(() => l_Output.ToString().Contains("[audio] SFX_FacelessBell"), 241, "the bell");
        WaitUntil(() => Object.FindObjectOfType<Enemy_Faceless>() != null, 2, "the faceless");
        Enemy_Faceless l_Faceless = Object.FindObjectOfType<Enemy_Faceless>();
        // The grieves gives way to him.
        StandIn.Frame();
        // One frame after the faceless appears, it is the only AbstractEnemy found, so the grieves
        // is gone.
        Assert.Same(l_Faceless, Object.FindObjectOfType<AbstractEnemy>());
        // The doors sit at x -6 and x 6 on z 0, so negating the faceless' position points at the
        // opposite door. For example, a spawn at (-6.02,0,0.1) gives (6.02,0,-0.1), whose rounded
        // x has size 6. Only x is rounded; IsAt's tolerance takes care of the rest.
        Vector3 l_Exit = -l_Faceless.transform.position;
        l_Exit.x = Mathf.Round(l_Exit.x);
        Assert.Equal(6f, Mathf.Abs(l_Exit.x));

        WaitUntil(() => IsAt(l_Faceless, l_Exit), 10, "the faceless at the other door");
        // Unity's == reports the destroyed faceless as null; it must be gone within 1 s of
        // reaching the other door.
        WaitUntil(() => l_Faceless == null, 1, "the faceless gone");
        Assert.Contains("[audio] SFX_FacelessExit", l_Output.ToString());
        Assert.True(GameManager.Instance.Player.gameObject.activeSelf);
    }

    [Fact]
    public void Room49_TheBellRaisesTheZombies_AndTheirDeathsInTrapsCompleteTheRoom()
    {
        // Three traps in the save, one for each zombie.
        StringWriter l_Output = ContinueInto(RoomNames.Room_49_GraveyardGate, s => s.Stats.Traps = 3, r =>
        {
            for (int i = 0; i < 3; i++)
            {
                // The zombies m_EnemyZombies_0 to _2 are moved to x -0.3, 0 and 0.3 at z -1.5,
                // close together behind the player's path.
                r.transform.Find("m_EnemyZombies_" + i).position = new Vector3(0.3f * (i - 1), 0f, -1.5f);
            }
        });
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;

        // The player sets a trap every 1.5 steps on the way out.
        for (int i = 0; i < 3; i++)
        {
            // The player stops at z 0, 1.5 and 3, waits 1.1 s each time, and presses E, so three
            // traps lie in a line along the way out.
            WalkTo(new Vector3(0f, 0f, 1.5f * i));
            StandIn.Wait(1.1f);
            StandIn.PressKey(KeyCode.E);
            StandIn.Frame();
        }
        Trap_Steel[] l_Traps = Object.FindObjectsOfType<Trap_Steel>();
        Assert.Equal(3, l_Traps.Length);

        // The cork shot rings the bell: the gate opens, the dead rise and come for the player.
        Object.FindObjectOfType<Target_Bell>().Hit();
        // Hit is called directly on the bell; after 5 s the waking music must have played.
        StandIn.Wait(5);
        Assert.Contains("[audio] MUS_WakingTheDead", l_Output.ToString());
        // The player walks to z 12, past all three traps, so zombies following the player cross
        // the traps' positions.
        WalkTo(new Vector3(0f, 0f, 12f));
        HashSet<(Trap_Steel, Enemy_Zombie)> l_In = new HashSet<(Trap_Steel, Enemy_Zombie)>();
        // StepInTraps always returns true, so only IsComplete ends the wait. It is called every
        // frame mainly to deliver the trigger entries as zombies pass.
        WaitUntil(() => StepInTraps(l_Traps, l_In) && l_Room.Data.IsComplete, 8, "the room complete");
        Assert.Equal(3, Save.Stats.ZombieKills);
        Assert.Empty(Object.FindObjectsOfType<Enemy_Zombie>());
        // No zombie reached the player: the hit points are still 5.
        Assert.Equal(5, GameManager.Instance.Player.Health.HitPoints);
    }

    /// <summary>
    /// What physics does when an enemy's collider comes into a trap: OnTriggerEnter, once.
    /// </summary>
    private static bool StepInTraps(Trap_Steel[] traps, HashSet<(Trap_Steel, Enemy_Zombie)> inside)
    {
        // Every frame, each zombie is checked against each trap. ColliderEnters runs only when the
        // zombie is within 0.5 and the pair is new to the set, so a zombie standing on a trap for
        // several frames triggers it once. The && only calls Add when the distance test passes.
        foreach (Enemy_Zombie l_Zombie in Object.FindObjectsOfType<Enemy_Zombie>())
        {
            foreach (Trap_Steel l_Trap in traps)
            {
                if (Vector3.Distance(l_Zombie.transform.position, l_Trap.transform.position) < 0.5f && inside.Add((l_Trap, l_Zombie)))
                {
                    ColliderEnters(l_Trap, l_Zombie);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// A puppet standing on the mesh with the given waypoint mode, as a prefab would set it.
    /// </summary>
    private static AbstractEnemy NewPuppet(AiWaypointMode mode)
    {
        // The puppet gets a NavMeshAgent, an Animator and Enemy_Puppet, and then its movement and
        // waypoint mode fields are set by reflection-style Set calls.
        GameObject l_GameObject = new GameObject("Puppet");
        l_GameObject.AddComponent<UnityEngine.AI.NavMeshAgent>();
        l_GameObject.AddComponent<Animator>();
        AbstractEnemy l_Puppet = l_GameObject.AddComponent<Enemy_Puppet>();
        Set(l_Puppet, "m_Movement", new AgentMovement());
        Set(l_Puppet, "m_WaypointMode", mode);
        return l_Puppet;
    }

    [Fact]
    public void APingPongPatrolTurnsBackAtEachEnd_AndAnIncrementalOneStopsAtItsLastPoint()
    {
        // A bare world with no room: the path and both puppets are made by hand.
        NewWorld();
        PatrolPoints l_Points = Points(new GameObject("Path").AddComponent<PatrolPoints>(), new Vector3(0f, 0f, 2f), new Vector3(2f, 0f, 2f), new Vector3(2f, 0f, 0f));
        AbstractEnemy l_PingPong = NewPuppet(AiWaypointMode.PingPing);
        AbstractEnemy l_Incremental = NewPuppet(AiWaypointMode.Incremental);
        int l_Completes = 0;
        l_Incremental.AgentEvents.OnPatrolPathComplete += (sender, e) => l_Completes++;
        l_PingPong.SetPatrolPath(l_Points.Points);
        l_Incremental.SetPatrolPath(l_Points.Points);

        // The expected order 0,1,2,1,0,1 shows the ping-pong puppet turning back at both the last
        // and the first point.
        foreach (int i in new[] { 0, 1, 2, 1, 0, 1 })
        {
            WaitUntil(() => IsAt(l_PingPong, l_Points.Points[i].position), 3, "the ping-pong at point " + i);
        }
        // The incremental puppet raised OnPatrolPathComplete exactly once and stayed at point 2,
        // the last one.
        Assert.Equal(1, l_Completes);
        Assert.True(IsAt(l_Incremental, l_Points.Points[2].position));
    }
}
