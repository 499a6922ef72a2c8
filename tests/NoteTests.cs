/*
 * With every note read but the door-code note, reading it shows room 32's saved code, marks it
 * read, brings ReadNotes up to TotalNotes and unlocks BOOKWORM.
 */
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class NoteTests
{
    [Fact]
    public void ReadingTheLastNote_TheDoorCode_ShowsTheSavedCode_CountsItRead_AndIsABookworm()
    {
        // Every note except MINER_MURRAY_DOORS is marked read, and ReadNotes is set one short of
        // the total; the room's note is then set to that note.
        ContinueInto(RoomNames.Room_28_OfficeRoom_b, l_Save =>
        {
            NoteDataVO l_Notes = l_Save.Stats.Notes;
            l_Notes.Notes.ForEach(n => n.IsRead = n.ID != (int)NoteDataID.MINER_MURRAY_DOORS);
            l_Notes.ReadNotes = l_Notes.TotalNotes - 1;
        }, l_Room => Set(l_Room, "m_NoteData", NoteDataID.MINER_MURRAY_DOORS));
        Assert.False(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BOOKWORM));

        Use("m_Note");
        StandIn.Wait(2);

        StatsDataVO l_Stats = Save.Stats;
        int[] l_Code = l_Stats.PassCodes.Find(p => p.RoomID == 32).Code;
        // The code is shown one-based and joined by two spaces: a code {1,0} must appear as "2
        // 1".
        Assert.Contains(string.Join("  ", System.Array.ConvertAll(l_Code, c => c + 1)), Find<TMPro.TMP_Text>("BodyLbl").text);
        Assert.True(l_Stats.Notes.Notes.Find(n => n.ID == (int)NoteDataID.MINER_MURRAY_DOORS).IsRead);
        Assert.Equal(l_Stats.Notes.TotalNotes, l_Stats.Notes.ReadNotes);
        Assert.True(GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BOOKWORM));
    }
}
