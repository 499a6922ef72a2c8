/*
 * Uses the graveyard hub's wanted board with 10 Araknit kills in the save, the same count its body
 * text names. It then checks the reward, the toast and that board 201's objective is marked
 * complete.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class WantedBoardTests
{
    [Fact]
    public void AMetBountysBoard_GivesItsRewardAndIsMarkedComplete()
    {
        ContinueInto(RoomNames.Room_51_GraveyardHub, l_Save => l_Save.Stats.AraknitKills = 10);

        Use("m_WantedBoard");
        StandIn.Wait(1);

        Assert.Contains("УБЕЙТЕ 10 АРАКНИТОВ", Find<TMPro.TMP_Text>("m_BodyLbl").text);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.PEST_CONTROL));
        Assert.Contains((int)OutfitPackageType.GREEN_EYES, Save.Outfits);
        Assert.Equal(ModalToastType.NEW_OUTFIT, ShownToast());
        Assert.True(Save.WantedBoards.Find(b => b.ID == 201).Objective.IsComplete);
    }
}
