using System.IO;
using UnityEngine;
using Xunit;

public class NoteTests
{
    [Fact]
    public void ReadingANote_ShowsItAndCountsItRead()
    {
        StringWriter l_Output = RoomTestHelpers.ContinueInto(RoomNames.Room_28_OfficeRoom_b);

        RoomTestHelpers.Use("m_Note");
        StandIn.Wait(2);

        Assert.Contains("Я считал и пересчитывал", GameTestHelpers.Find<TMPro.TMP_Text>("BodyLbl").text);
        Assert.Equal("Банкир", GameTestHelpers.Find<TMPro.TMP_Text>("m_NameLbl").text);
        NoteDataVO l_Notes = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes;
        Assert.True(l_Notes.Notes.Find(n => n.ID == 301).IsRead);
        Assert.Equal(1, l_Notes.ReadNotes);
    }

    [Fact]
    public void TheDoorCodeNote_ShowsTheSavedDoorCode_AndTheLastNoteReadIsABookworm()
    {
        RoomTestHelpers.ContinueInto(RoomNames.Room_28_OfficeRoom_b, l_Save =>
        {
            NoteDataVO l_Notes = l_Save.Stats.Notes;
            l_Notes.Notes.ForEach(n => n.IsRead = n.ID != (int)NoteDataID.MINER_MURRAY_DOORS);
            l_Notes.ReadNotes = l_Notes.TotalNotes - 1;
        }, l_Room => RoomTestHelpers.Set(l_Room, "m_NoteData", NoteDataID.MINER_MURRAY_DOORS));
        Assert.False(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BOOKWORM));

        RoomTestHelpers.Use("m_Note");
        StandIn.Wait(2);

        int[] l_Code = GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes.Find(p => p.RoomID == 32).Code;
        Assert.Contains(string.Join("  ", System.Array.ConvertAll(l_Code, c => c + 1)), GameTestHelpers.Find<TMPro.TMP_Text>("BodyLbl").text);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BOOKWORM));
    }
}
