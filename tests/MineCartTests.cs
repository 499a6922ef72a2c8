using System.IO;
using UnityEngine;
using Xunit;

public class MineCartTests
{
    [Fact]
    public void RidingTheMineCart_ShootingItsTarget_ToTheNextRoom()
    {
        StringWriter l_Output = RoomTestHelpers.ContinueInto(RoomNames.Room_41_MinecartEntrance, null, l_Room =>
        {
            l_Room.transform.Find("m_TrackEndPoint").position = new Vector3(0f, 0f, 30f);
            Target_Projectile l_Target = RoomTestHelpers.AddPiece<Target_Projectile>(l_Room, "Target_0");
            l_Target.transform.position = new Vector3(2f, 1f, 20f);
            RoomTestHelpers.Set(l_Room, "m_Targets", new[] { l_Target });
        });
        SaveFileDataVO l_Save = GameManager.Instance.GameData.CurrentSaveFile;
        Player l_Player = GameManager.Instance.Player;

        RoomTestHelpers.Use("m_WamtorSparkblaster");
        RoomTestHelpers.Use("m_MineCartInteractable");
        StandIn.Wait(3.5f);
        MineCart l_Cart = GameTestHelpers.Find<MineCart>("m_MineCart");
        Assert.Equal(l_Cart.BanditLocation, l_Player.transform.parent);
        Assert.True(l_Player.CanShootWamtor);

        GameTestHelpers.Click("Target_0");
        StandIn.Wait(1);
        Assert.Contains("[prefab] Prefabs/Projectiles/Projectile_Firework", l_Output.ToString());
        Assert.Null(GameObject.Find("Target_0"));
        Assert.True(l_Save.Rooms.Find(r => r.ID == 41).IsComplete);

        GameTestHelpers.WaitUntil(() => l_Output.ToString().Contains("[prefab] Rooms/Room_42_MineCart_a"), 6, "the ride's end");
        Assert.Null(l_Player.transform.parent);
        Assert.True(l_Cart == null);
    }
}
