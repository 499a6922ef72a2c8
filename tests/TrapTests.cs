/*
 * Drives the trap tutorial room. The room is given a trap station and a hand-built enemy, and the
 * station is used to stock traps. The event trigger then wakes the enemy, and its entering the
 * room's steel trap is checked to stop it and to start the room.
 */
using System.IO;
using UnityEngine;
using UnityEngine.AI;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class TrapTests
{
    [Fact]
    public void TheTrapStationGivesTraps_AndTheRoomsTrapCatchesTheEnemy()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_39_TrapIntro, null, l_Room =>
        {
            AddPiece<Interactable_Trap>(l_Room, "TrapStation");
            GameObject l_Enemy = new GameObject("Enemy");
            l_Enemy.AddComponent<NavMeshAgent>();
            l_Enemy.AddComponent<Animator>();
            l_Enemy.AddComponent<CapsuleCollider>();
            l_Enemy.transform.SetParent(l_Room.transform);
            // The enemy is stored in the room's m_Enemy field. Its agent being enabled after the
            // trigger and disabled after the trap is what the test reads.
            Set(l_Room, "m_Enemy", l_Enemy.AddComponent<Enemy_Faceless>());
        });

        Use("TrapStation");
        Assert.Equal(3, Save.Stats.Traps);
        Assert.Contains("[audio] SFX_PickUp_Trap", l_Output.ToString());

        StandIn.Enter("m_TrapEventTrigger");
        StandIn.Frame();
        AbstractEnemy l_Enemy = Find<AbstractEnemy>("Enemy");
        Assert.True(l_Enemy.GetComponent<NavMeshAgent>().enabled);

        ColliderEnters(Find<Trap_Steel>("m_Trap"), l_Enemy);

        Assert.False(l_Enemy.GetComponent<NavMeshAgent>().enabled);
        Assert.Contains("[audio] SFX_Trap_Steel_Close_01", l_Output.ToString());
        Assert.True(Record(39).IsStarted);
    }
}
