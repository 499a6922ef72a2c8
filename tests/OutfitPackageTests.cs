using System.IO;
using UnityEngine;
using Xunit;
using static RoomTestHelpers;

public class OutfitPackageTests
{
    [Fact]
    public void TakingTheOutfitPackage_AddsTheOutfitToTheSave()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_64_KeymansDen);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BACKSTAGE_SECRETS));
        Assert.True(Record(64).IsStarted);

        Use("m_OutfitPackage");
        StandIn.Frame();

        Assert.Contains((int)OutfitPackageType.DEAD_SERVANT, Save.Outfits);
        Assert.Null(GameObject.Find("m_OutfitPackage"));
        Assert.Contains("[audio] SFX_PickUp_Outfit", l_Output.ToString());
        Assert.NotNull(Object.FindObjectOfType<Game.Modals.ToastModalController>());
    }
}
