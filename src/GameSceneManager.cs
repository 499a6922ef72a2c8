/*
 * Wraps Unity's SceneManager so that callers get plain events after a load or unload, and tracks
 * the active scene before and after each load. Each call subscribes a one-shot handler that
 * removes itself when Unity reports the event.
 */
using KBCore.Refs;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameSceneManager : KDisposable
{
    public event EventHandler OnSceneLoaded;
    public event EventHandler OnSceneUnloaded;

    public Scene CurrentScene { get; private set; }
    public Scene PreviousScene { get; private set; }

    public static GameSceneManager Create()
    {
        return new GameSceneManager();
    }

    protected GameSceneManager()
    {
    }

    public void LoadScene(string sceneName)
    {
        PreviousScene = SceneManager.GetActiveScene();
        // The handler is added just before loading and removes itself on the first sceneLoaded
        // event, whichever scene that is.
        SceneManager.sceneLoaded += HandleSceneLoaded;
        SceneManager.LoadScene(sceneName);
    }

    private void HandleSceneLoaded(Scene arg0, LoadSceneMode arg1)
    {
        SceneManager.sceneLoaded -= HandleSceneLoaded;

        CurrentScene = SceneManager.GetActiveScene();
        OnSceneLoaded.Send(this);
    }

    public void UnloadScene(string sceneName)
    {
        SceneManager.sceneUnloaded += HandleSceneUnloaded;
        // The unload runs asynchronously, and its one-shot handler fires on the next scene that is
        // unloaded.
        SceneManager.UnloadSceneAsync(sceneName);
    }

    private void HandleSceneUnloaded(Scene arg0)
    {
        SceneManager.sceneUnloaded -= HandleSceneUnloaded;

        OnSceneUnloaded.Send(this);
    }

    protected override void DisposeSelf()
    {
        OnSceneLoaded = null;
        OnSceneUnloaded = null;
        base.DisposeSelf();
    }
}
