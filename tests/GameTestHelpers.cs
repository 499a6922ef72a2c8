using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Starts the game as the host does and steps it.
/// </summary>
public static class GameTestHelpers
{
    public static string NewDataFolder()
    {
        return Path.Combine(Path.GetTempPath(), "gamecore-tests-" + Guid.NewGuid().ToString("N"));
    }

    /// <summary>
    /// A fresh world on the data folder with scene InitializeGame's start object in it; the
    /// returned writer collects every line the player would see or hear.
    /// </summary>
    public static StringWriter StartGame(string dataFolder)
    {
        StandIn.Reset(dataFolder);
        StringWriter l_Output = new StringWriter();
        StandIn.Output = l_Output;
        new GameObject("GameInitializer").AddComponent<GameInitializer>();
        return l_Output;
    }

    /// <summary>
    /// Runs frames until the condition holds; fails after the given seconds of game time.
    /// </summary>
    public static void WaitUntil(Func<bool> condition, float seconds, string what)
    {
        for (int i = 0; i < seconds * 60; i++)
        {
            if (condition())
            {
                return;
            }
            StandIn.Frame();
        }

        Assert.Fail("Not seen within " + seconds + " s: " + what);
    }

    /// <summary>
    /// Runs frames until the title is shown and its buttons listen.
    /// </summary>
    public static TitleViewController WaitForTitle()
    {
        WaitUntil(() => UnityEngine.Object.FindObjectOfType<TitleViewController>() != null, 20, "the title");
        StandIn.Wait(3);
        return UnityEngine.Object.FindObjectOfType<TitleViewController>();
    }

    /// <summary>
    /// Starts the game, changes the save as the given action says, saves, and starts again up to
    /// the title.
    /// </summary>
    public static StringWriter StartWithSave(string dataFolder, Action<SaveFileDataVO> change)
    {
        StartGame(dataFolder);
        WaitForTitle();
        change(GameManager.Instance.GameData.CurrentSaveFile);
        GameManager.Instance.GameDataManager.Save();

        StringWriter l_Output = StartGame(dataFolder);
        WaitForTitle();
        return l_Output;
    }

    /// <summary>
    /// From the title: a new game, and the first room's intro played out with its cutscene's cues
    /// sent as its timeline sends them, until the room is complete and the player free.
    /// </summary>
    public static void NewGameThroughTheIntro()
    {
        Click("m_NewGameButton");
        WaitUntil(() => UnityEngine.Object.FindObjectOfType<TitleModalController>() != null, 15, "the first room's title");
        WaitUntil(() => UnityEngine.Object.FindObjectOfType<TitleModalController>() == null, 6, "the title going");
        CutsceneSignalCues l_Cues = UnityEngine.Object.FindObjectOfType<CutsceneSignalCues>();
        l_Cues.CutsceneStart();
        l_Cues.CutsceneEnd();
        WaitUntil(() => GameManager.Instance.RoomManager.CurrentRoom.Data.IsComplete, 8, "the intro's end");
    }

    public static void Click(string name)
    {
        Assert.True(StandIn.Click(name), "no active object " + name);
        StandIn.Frame();
    }

    public static T Find<T>(string name) where T : Component
    {
        GameObject l_GameObject = GameObject.Find(name);
        Assert.True(l_GameObject != null, "no active object " + name);
        return l_GameObject.GetComponent<T>();
    }
}
