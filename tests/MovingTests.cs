/*
 * A click on the floor walks the player there, and E drops a steel trap at the player's feet only
 * while the save holds traps.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class MovingTests
{
    [Fact]
    public void AClickOnTheFloorWalksThere_EPlacesASteelTrapWhileTheSaveHoldsTraps()
    {
        // A floor collider is added at (3,0,4), giving the click a point to hit.
        ContinueInto(RoomNames.Room_11_DarkHallVertical_a, null,
            r => AddPiece<BoxCollider>(r, "Floor", new Vector3(3, 0, 4)));
        Player l_Player = GameManager.Instance.Player;

        Click("Floor");
        // The movement marker is placed at the clicked point and is hidden once the player has
        // arrived, within 5 s.
        GameObject l_Marker = GameObject.Find("m_MovementMarkerPrefab(Clone)");
        Assert.Equal(new Vector3(3, 0, 4), l_Marker.transform.position);
        StandIn.Wait(5);
        Assert.Equal(new Vector3(3, 0, 4), l_Player.transform.position);
        Assert.False(l_Marker.activeSelf);

        // One trap and two E presses: only one trap appears and the count reaches 0, so the second
        // press places nothing.
        Save.Stats.Traps = 1;
        StandIn.PressKey(KeyCode.E);
        StandIn.Frame();
        StandIn.PressKey(KeyCode.E);
        StandIn.Frame();
        Trap_Steel l_Trap = Assert.Single(Object.FindObjectsOfType<Trap_Steel>());
        Assert.Equal(new Vector3(3, 0, 4), l_Trap.transform.position);
        // The trap is parented to the room's slide-in parent, not left at the scene root.
        Assert.Equal(GameManager.Instance.RoomManager.CurrentRoom.GetSlideInParent, l_Trap.transform.parent);
        Assert.Equal(0, Save.Stats.Traps);
    }
}
