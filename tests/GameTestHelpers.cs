using System;
using System.Collections.Generic;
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
    /// A fresh world on the data folder (a new one if none is given); the returned writer collects
    /// every line the player would see or hear, and fails the test at an exception the engine printed.
    /// </summary>
    public static StringWriter NewWorld(string dataFolder = null)
    {
        StandIn.Reset(dataFolder ?? NewDataFolder());
        StringWriter l_Output = new CheckedOutput();
        StandIn.Output = l_Output;
        return l_Output;
    }

    /// <summary>
    /// A fresh world with scene InitializeGame's start object in it.
    /// </summary>
    public static StringWriter StartGame(string dataFolder = null)
    {
        StringWriter l_Output = NewWorld(dataFolder);
        new GameObject("GameInitializer").AddComponent<GameInitializer>();
        return l_Output;
    }

    private class CheckedOutput : StringWriter
    {
        public override void WriteLine(string value)
        {
            base.WriteLine(value);
            Assert.False(value.StartsWith("[exception]"), value);
        }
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

    /// <summary>
    /// The kind of the toast on screen: of its parts (one per kind, in the enum's order) only that
    /// kind's is shown.
    /// </summary>
    public static ModalToastType ShownToast()
    {
        Transform l_Toast = UnityEngine.Object.FindObjectOfType<Game.Modals.ToastModalController>().transform;
        List<ModalToastType> l_Shown = new List<ModalToastType>();
        foreach (ModalToastType l_Type in Enum.GetValues<ModalToastType>())
        {
            if (l_Toast.Find("m_Toasts_" + (int)l_Type).gameObject.activeSelf) l_Shown.Add(l_Type);
        }
        return Assert.Single(l_Shown);
    }
}
