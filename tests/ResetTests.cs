using UnityEngine;
using Xunit;

public class ResetTests
{
    [Fact]
    public void SceneReset_BringsTheTitleBackWithTheSave()
    {
        GameTestHelpers.StartGame(GameTestHelpers.NewDataFolder());
        GameTestHelpers.WaitForTitle();

        // What the pause menu's quit does: pause, then load scene Reset.
        GameManager l_GameManager = GameManager.Instance;
        l_GameManager.Pause();
        StandIn.Wait(1);
        l_GameManager.GameSceneManager.LoadScene("Reset");

        GameTestHelpers.WaitUntil(() => Object.FindObjectOfType<PreLoaderViewController>() != null, 1, "the preloader");

        GameTestHelpers.WaitForTitle();
        Assert.True(l_GameManager == null);
        Assert.Equal(1.0f, Time.timeScale);
        Assert.Single(Object.FindObjectsOfType<UIManager>());
        Assert.Single(Object.FindObjectsOfType<TitleViewController>());
        Assert.Null(Object.FindObjectOfType<PauseModalController>());
        Assert.NotNull(GameManager.Instance.GameData.CurrentSaveFile);

        GameTestHelpers.Click("m_QuitButton");
        Assert.True(StandIn.QuitRequested);
    }
}
