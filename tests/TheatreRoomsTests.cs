using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The theatre rooms (02-15): each driven as the player would, with the save it leaves.
/// </summary>
public class TheatreRoomsTests
{
    private static SaveFileDataVO Save { get { return GameManager.Instance.GameData.CurrentSaveFile; } }

    private static RoomDataVO Record(int id)
    {
        return Save.Rooms.Find(r => r.ID == id);
    }

    [Fact]
    public void Room02_TheDeadBanditsPistol_GivesTheGun_ThenTheDoorOpens()
    {
        StringWriter l_Output = RoomTestHelpers.ContinueInto(RoomNames.Room_02_BanditPopPistol);
        Assert.Equal(InteractableType.Locked, GameTestHelpers.Find<Interactable_Door>("m_BlockedDoor").Type);

        RoomTestHelpers.Use("m_DeadBanditInteractable");
        GameTestHelpers.WaitUntil(() => Save.Stats.HasGun, 8, "the pistol");
        GameTestHelpers.WaitUntil(() => Record(2).IsComplete, 8, "the toast played out");
        Assert.Equal(InteractableType.Door, GameTestHelpers.Find<Interactable_Door>("m_BlockedDoor").Type);
        Assert.Contains("[audio] SFX_BanditPopPistolPickUp", l_Output.ToString());
    }

    [Fact]
    public void Room03_PosterLightsComplete_AndAfterTheFinaleTheEasterEggGivesItsOutfit()
    {
        RoomTestHelpers.ContinueInto(RoomNames.Room_03_AudienceShadows);
        StandIn.Enter("m_PosterLightsTrigger");
        StandIn.Frame();
        Assert.True(Record(3).IsComplete);

        RoomTestHelpers.ContinueInto(RoomNames.Room_03_AudienceShadows, s => { s.Rooms[0].IsComplete = true; s.Stats.Keys.Add(62); });
        Assert.False(GameObject.Find("m_BanditPoster"));
        StandIn.Enter("m_EasterEggEventTrigger");
        StandIn.Frame();
        Assert.Contains((int)OutfitPackageType.THEMEATLY, Save.Outfits);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.FAMILIAR_FACES));
    }

    [Fact]
    public void Room05_TheJumpScareCompletesTheRoom()
    {
        StringWriter l_Output = RoomTestHelpers.ContinueInto(RoomNames.Room_05_HallwayJumpscare);
        StandIn.Enter("m_JumpScareEventTrigger");
        StandIn.Frame();
        Assert.True(Record(5).IsComplete);
        Assert.Contains("[audio] SFX_JumpScare_01", l_Output.ToString());
    }

    [Fact]
    public void Room06_TheLightSwitch_SavesThePlayerAtTheSavePoint()
    {
        RoomTestHelpers.ContinueInto(RoomNames.Room_06_BanditShow, null,
            l_Room => l_Room.transform.Find("m_SaveLocation").position = new Vector3(3f, 0f, 4f));
        StandIn.Enter("m_LightEventTrigger");
        StandIn.Frame();

        GameManager.Instance.GameDataManager.Load();
        Assert.True(Record(6).IsComplete);
        Assert.Equal(new Vector3(3f, 0f, 4f), Save.Player.Position.GetVector());
    }
}
