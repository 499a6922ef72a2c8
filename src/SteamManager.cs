using Steamworks;

/// <summary>
/// Holds the connection to Steam.
/// </summary>
public class SteamManager
{
    public bool Initialized { get; private set; }

    public static SteamManager Create()
    {
        SteamManager l_SteamManager = new SteamManager();
        l_SteamManager.Initialized = SteamAPI.Init();
        return l_SteamManager;
    }
}
