/*
 * Checks outfits in two ways. Using the package in room 64 adds its outfit to the save, removes
 * the package and shows the new-outfit toast. An outfit that is already current in the save is the
 * model the spawned player wears after Continue.
 */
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
        // Coming into room 64 already grants BACKSTAGE_SECRETS and starts the room's record,
        // before the package is touched.
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BACKSTAGE_SECRETS));
        Assert.True(Record(64).IsStarted);

        Use("m_OutfitPackage");
        StandIn.Frame();

        Assert.Contains((int)OutfitPackageType.DEAD_SERVANT, Save.Outfits);
        Assert.Null(GameObject.Find("m_OutfitPackage"));
        Assert.Contains("[audio] SFX_PickUp_Outfit", l_Output.ToString());
        Assert.Equal(ModalToastType.NEW_OUTFIT, GameTestHelpers.ShownToast());
    }

    [Fact]
    public void TheOutfitInTheSave_IsWornAfterARestart()
    {
        // The layout step gives the player prefab NONE and BENDY_CLASSIC models before Continue
        // spawns it, so its checker has both to choose from.
        ContinueInto(RoomNames.Room_11_DarkHallVertical_a, s => s.CurrentOutfit = (int)OutfitPackageType.BENDY_CLASSIC,
            r => Dress(Resources.Load<Player>("Prefabs/Core/Player"), OutfitPackageType.NONE, OutfitPackageType.BENDY_CLASSIC));

        Transform l_Checker = GameManager.Instance.Player.transform.Find("m_OutfitChecker");
        Assert.True(l_Checker.Find("Model_BENDY_CLASSIC").gameObject.activeSelf);
        Assert.False(l_Checker.Find("Model_NONE").gameObject.activeSelf);
    }
}
