using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The content of scene InitializeGame. It creates GameManager's services, then shows the splash
/// screen, the preloader and the title, each when the one before has played out. Scene Reset (the
/// pause menu's quit) tears the game down and brings the title back through the preloader, which
/// reloads the save.
/// </summary>
public class GameInitializer : MonoBehaviour
{
    private void Awake()
    {
        // It stays across scene loads to take scene Reset.
        DontDestroyOnLoad(gameObject);
        SceneManager.sceneLoaded += HandleSceneLoaded;

        CreateServices();
    }

    private void Start()
    {
        SplashScreenViewController l_Controller = GameManager.Instance.UIManager.Show<SplashScreenViewController>(AssetLookup.Prefabs.SPLASH_SCREEN_VIEW_CONTROLLER, UIConstants.UI_LAYER_VIEW);
        l_Controller.OnPlayOutComplete += HandleSplashScreenOnPlayOutComplete;
    }

    /// <summary>
    /// In the order their users need them: settings and assets first, UIManager after
    /// AssetManager. GameDataManager comes from the preloader, GameCamera from RoomManager.
    /// </summary>
    private void CreateServices()
    {
        GameManager l_GameManager = GameManager.Instance;

        l_GameManager.PlayerSettings = PlayerSettings.Create();
        l_GameManager.AssetManager = AssetManager.Create();
        l_GameManager.AudioManager = AudioManager.Create();
        l_GameManager.SteamManager = SteamManager.Create();
        l_GameManager.AchievementManager = AchievementManager.Create(l_GameManager.SteamManager);
        l_GameManager.UIManager = UIManager.Create();
        l_GameManager.GameSceneManager = GameSceneManager.Create();
    }

    private void HandleSplashScreenOnPlayOutComplete(object sender, EventArgs e)
    {
        (sender as BaseUIController).OnPlayOutComplete -= HandleSplashScreenOnPlayOutComplete;

        ShowPreLoader();
    }

    private void ShowPreLoader()
    {
        PreLoaderViewController l_Controller = GameManager.Instance.UIManager.Show<PreLoaderViewController>(AssetLookup.Prefabs.PRE_LOADER_VIEW_CONTROLLER, UIConstants.UI_LAYER_VIEW);
        l_Controller.OnPlayOutComplete += HandlePreLoaderOnPlayOutComplete;
    }

    private void HandlePreLoaderOnPlayOutComplete(object sender, EventArgs e)
    {
        (sender as BaseUIController).OnPlayOutComplete -= HandlePreLoaderOnPlayOutComplete;

        GameManager.Instance.UIManager.Show<TitleViewController>(AssetLookup.Prefabs.TITLE_VIEW_CONTROLLER, UIConstants.UI_LAYER_VIEW);
    }

    private void HandleSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == AssetLookup.Scenes.RESET)
        {
            StartCoroutine(ResetGame());
        }
    }

    /// <summary>
    /// The scene load has taken the room, player and camera away. The UI and GameManager go too,
    /// and once they are destroyed (end of frame) new ones start from the preloader.
    /// </summary>
    private IEnumerator ResetGame()
    {
        Time.timeScale = 1.0f;

        GameManager l_GameManager = GameManager.Instance;
        l_GameManager.UIManager.Dispose();
        l_GameManager.Dispose();

        while (l_GameManager != null)
        {
            yield return null;
        }

        CreateServices();
        ShowPreLoader();
    }

    private void OnDestroy()
    {
        SceneManager.sceneLoaded -= HandleSceneLoaded;
    }
}
