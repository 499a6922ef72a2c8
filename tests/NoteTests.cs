using System.IO;
using UnityEngine;
using Xunit;

public class NoteTests
{
    [Fact]
    public void ReadingANote_ShowsItAndCountsItOnce()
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
}
