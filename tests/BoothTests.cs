/*
 * Runs NPC booth prompts through the whole game. A booth piece is added to a room prefab, Talk
 * opens its prompt, and the tests check subtitles, prompt texts, captured audio lines and the
 * save. The Banker's yes must keep the room and the player's spot across a full restart. The Doc's
 * yes must heal to five, and a Keyman prompt with subtitles off must show empty texts. The game,
 * the save and the scene are reached through statics, so the steps wait on game frames before
 * checking.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static GameTestHelpers;
using static RoomTestHelpers;

public class BoothTests
{
    /// <summary>
    /// Names the piece after its NPC type so Use and Talk can find it by that name, then sets the
    /// type and a fresh Animator through Set on the fields m_NPCType and m_Animator.
    /// </summary>
    private static NPC_Booth AddBooth(Room prefab, NPCType type, Vector3 position)
    {
        NPC_Booth l_Booth = AddPiece<NPC_Booth>(prefab, type.ToString(), position);
        Set(l_Booth, "m_NPCType", type);
        Set(l_Booth, "m_Animator", l_Booth.gameObject.AddComponent<Animator>());
        return l_Booth;
    }

    /// <summary>
    /// Talks to the booth until its prompt is up; returns the subtitle of the greeting.
    /// </summary>
    private static string Talk(string booth)
    {
        // The subtitle is read right after Use and before the wait for the prompt, so it is the
        // greeting's line; with no m_Subtitles object the ?. yields null.
        Use(booth);
        string l_Subtitle = GameObject.Find("m_Subtitles")?.GetComponent<TMPro.TMP_Text>().text;
        // Fails the test if the prompt's OK button has not appeared within the limit of 2 given to
        // WaitUntil.
        WaitUntil(() => GameObject.Find("m_OKButton") != null, 2, "the booth's prompt");
        StandIn.Wait(1);
        return l_Subtitle;
    }

    [Fact]
    public void YesAtTheBankerSaves_ContinueAfterARestartComesBackThere()
    {
        StringWriter l_Output = ContinueInto(RoomNames.Room_11_DarkHallVertical_a, null, r =>
        {
            AddBooth(r, NPCType.Banker, new Vector3(2, 0, 0));
            AddPiece<BoxCollider>(r, "Floor", new Vector3(1, 0, 3));
        });
        // Till the Banker saves, the save holds another room.
        Save.CurrentRoomID = 5;
        // Clicking the floor piece at (1,0,3) sets where the player stands; the check after
        // Continue expects that same spot, so it must come from the Banker's save.
        Click("Floor");
        StandIn.Wait(3);

        Assert.Contains(Talk("Banker"), SubtitleConstants.BANKER_GREETINGS);
        Assert.Contains("[audio] DIA_Banker_Greeting_0", l_Output.ToString());
        Assert.Equal("БАНКИР", Find<TMPro.TMP_Text>("m_HeaderText").text);
        Click("m_OKButton");
        StandIn.Wait(1);
        Assert.Null(Object.FindObjectOfType<GenericPromptController>());

        // Starts again on the same data folder: the save pointed at room 5 before, so reaching
        // room 11 shows that the Banker's yes wrote the file.
        StartGame(Application.persistentDataPath);
        WaitForTitle();
        Prefab(RoomNames.Room_11_DarkHallVertical_a);
        Click("m_ContinueButton");
        WaitUntil(() => GameManager.Instance.RoomManager?.CurrentRoom != null, 30, "the saved room");
        StandIn.Wait(2);
        Assert.Equal(11, GameManager.Instance.RoomManager.CurrentRoom.ID);
        Assert.Equal(new Vector3(1, 0, 3), GameManager.Instance.Player.transform.position);
    }

    [Fact]
    public void TheDocMendsTheStringsToFullHealth_TheKeymansPromptHasNoTextOfItsOwn_NorSubtitlesWhenOff()
    {
        // Room 24 after Doc's first rise: his booth stands open.
        ContinueInto(RoomNames.Room_24_FirstDoc, s => s.Rooms[0].IsStarted = true,
            r => AddBooth(r, NPCType.Keyman, new Vector3(-2, 0, 0)));
        Player l_Player = GameManager.Instance.Player;

        // Two puppet hits must leave 3 health: the HUD count reads 3 and m_Strings_3 is gone,
        // while after the Doc's heal to 5 m_Strings_4 is shown again.
        l_Player.OnHit(EnemyType.PUPPET);
        l_Player.OnHit(EnemyType.PUPPET);
        // One frame lets the HUD and the vignette react to the hits before they are read.
        StandIn.Frame();
        Assert.True(Find<UnityEngine.UI.Image>("m_HurtVignette").color.a > 0);
        Assert.Equal("3", Find<TMPro.TMP_Text>("m_HealthCount").text);
        Assert.Null(GameObject.Find("m_Strings_3"));
        Assert.Equal(3, Save.Stats.Health);

        Talk("m_DocBooth");
        Assert.Equal("ДОК КАРВЕР", Find<TMPro.TMP_Text>("m_HeaderText").text);
        Click("m_OKButton");
        StandIn.Wait(1);
        // Both the live player and the save's stats must read 5, so the heal reaches the save as
        // well.
        Assert.Equal(5, l_Player.Health.HitPoints);
        Assert.Equal(5, Save.Stats.Health);
        Assert.NotNull(GameObject.Find("m_Strings_4"));
        Assert.Equal("5", Find<TMPro.TMP_Text>("m_HealthCount").text);

        // With subtitles turned off, the greeting has none.
        GameManager.Instance.PlayerSettings.Subtitles = false;
        // The null comes from Talk's ?. finding no m_Subtitles object, not from an empty text.
        Assert.Null(Talk("Keyman"));
        // The Keyman's prompt fills neither its header nor its message, unlike the Banker's and
        // the Doc's headers above.
        Assert.Equal("", Find<TMPro.TMP_Text>("m_HeaderText").text);
        Assert.Equal("", Find<TMPro.TMP_Text>("m_MessageText").text);
        Click("m_OKButton");
        StandIn.Wait(1);
        Assert.Null(Object.FindObjectOfType<GenericPromptController>());
    }
}
