using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The stage's enemies in the rooms that place them: patrols, araknit spawners and the faceless.
/// </summary>
public class EnemyTests
{
    private static StringWriter StartAtTitle()
    {
        StringWriter l_Output = GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();
        return l_Output;
    }

    private static bool IsAt(Component agent, Vector3 point)
    {
        return Vector3.Distance(agent.transform.position, point) < 0.05f;
    }

    [Fact]
    public void Room18_GrievesWalksItsPointsInTurn_AndOnReachingThePlayerTakesAString()
    {
        StartAtTitle();
        Room l_Prefab = AgentRooms.Prefab(RoomNames.Room_18_GrievesPatrol_a, new Vector3(20f, 0f, 0f));
        Vector3[] l_Route = { new Vector3(0f, 0f, 4f), new Vector3(4f, 0f, 4f), new Vector3(4f, 0f, 0f) };
        AgentRooms.Points(l_Prefab.transform.Find("m_EnemyPath").GetComponent<PatrolPoints>(), l_Route);

        AgentRooms.Enter<Room_18>(RoomNames.Room_18_GrievesPatrol_a);
        AbstractEnemy l_Grieves = Object.FindObjectOfType<AbstractEnemy>();
        foreach (Vector3 l_Point in new[] { l_Route[0], l_Route[1], l_Route[2], l_Route[0] })
        {
            GameTestHelpers.WaitUntil(() => IsAt(l_Grieves, l_Point), 5, "the grieves at " + l_Point);
        }
        Assert.Equal(5, GameManager.Instance.Player.Health.HitPoints);

        // The player walks up to the patrol: the grieves sees, follows and hits once.
        GameObject l_Floor = new GameObject("Floor");
        l_Floor.AddComponent<BoxCollider>();
        l_Floor.transform.position = new Vector3(6f, 0f, 2f);
        GameTestHelpers.Click("Floor");
        GameTestHelpers.WaitUntil(() => GameManager.Instance.Player.Health.HitPoints < 5, 20, "the hit");
        Assert.Equal(4, GameManager.Instance.GameData.CurrentSaveFile.Stats.Health);
        Assert.True(Vector3.Distance(l_Grieves.transform.position, GameManager.Instance.Player.transform.position) <= 1.01f);
    }

    [Fact]
    public void Room57_AraknitsSpawnAtTheirSpawners_AndPatrolTheRoomsPaths()
    {
        StringWriter l_Output = StartAtTitle();
        Room l_Prefab = AgentRooms.Prefab(RoomNames.Room_57_AraknitsPatrol_a, new Vector3(30f, 0f, 0f));
        GameObject l_Spawner = new GameObject("Spawner");
        l_Spawner.transform.SetParent(l_Prefab.transform);
        l_Spawner.transform.position = new Vector3(-4f, 0f, 0f);
        GameObject l_Path = new GameObject("Path");
        l_Path.transform.SetParent(l_Prefab.transform);
        PatrolPoints l_Points = AgentRooms.Points(l_Path.AddComponent<PatrolPoints>(), new Vector3(-4f, 0f, 3f), new Vector3(-1f, 0f, 3f));
        AgentRooms.Set(l_Prefab, "m_SpawnerAraknits", new[] { l_Spawner.AddComponent<Spawner_Araknit>() });
        AgentRooms.Set(l_Prefab, "m_PatrolPoints", new[] { l_Points });

        AgentRooms.Enter<Room_57>(RoomNames.Room_57_AraknitsPatrol_a);
        Assert.Contains("[prefab] Prefabs/Enemies/Enemy_Araknit", l_Output.ToString());
        AbstractEnemy l_Araknit = Object.FindObjectOfType<AbstractEnemy>();
        Assert.Equal("Spawner", l_Araknit.transform.parent.name);
        GameTestHelpers.WaitUntil(() => IsAt(l_Araknit, new Vector3(-4f, 0f, 3f)), 3, "the araknit at its first point");
        GameTestHelpers.WaitUntil(() => IsAt(l_Araknit, new Vector3(-1f, 0f, 3f)), 3, "the araknit at its second point");
        GameTestHelpers.WaitUntil(() => IsAt(l_Araknit, new Vector3(-4f, 0f, 3f)), 3, "the araknit back at its first point");
        Assert.Single(Object.FindObjectsOfType<AbstractEnemy>());
    }
}
