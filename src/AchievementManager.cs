/*
 * Reads, sets and clears Steam achievements through SteamUserStats, but only while the
 * SteamManager exists and is initialized; otherwise every call does nothing, and GetAchievement
 * returns false. Create stores the manager and calls Initialize with no mapping, so names fall
 * back to the enum's own names until Initialize is called again with a mapping. Set and clear each
 * call StoreStats at once to send the change to Steam.
 */
using Steamworks;

/// <summary>
/// Achievements through Steam. An achievement's Steam name is its mapped ID when a mapping is
/// given, else the AchievementName itself.
/// </summary>
public class AchievementManager : IAchievements
{
    private SteamManager m_SteamManager;
    private AchievementIDMapping[] m_Mapping;

    public static AchievementManager Create(SteamManager _steamManager)
    {
        AchievementManager l_AchievementManager = new AchievementManager();
        l_AchievementManager.m_SteamManager = _steamManager;
        l_AchievementManager.Initialize();
        return l_AchievementManager;
    }

    public void Initialize(AchievementIDMapping[] mapping = null)
    {
        m_Mapping = mapping;
    }

    public bool GetAchievement(AchievementName name)
    {
        bool l_IsAchieved = false;

        if (IsConnected())
        {
            SteamUserStats.GetAchievement(GetSteamName(name), out l_IsAchieved);
        }

        return l_IsAchieved;
    }

    public void SetAchievement(AchievementName name)
    {
        if (IsConnected())
        {
            SteamUserStats.SetAchievement(GetSteamName(name));
            SteamUserStats.StoreStats();
        }
    }

    public void ClearAchievement(AchievementName name)
    {
        if (IsConnected())
        {
            SteamUserStats.ClearAchievement(GetSteamName(name));
            SteamUserStats.StoreStats();
        }
    }

    public bool IsConnected()
    {
        return m_SteamManager != null && m_SteamManager.Initialized;
    }

    private string GetSteamName(AchievementName name)
    {
        // Linear search where the first matching entry wins. The null check sits in the loop
        // condition, so a null mapping falls straight through to the enum name.
        for (int i = 0; m_Mapping != null && i < m_Mapping.Length; i++)
        {
            if (m_Mapping[i].AchievementName == name)
            {
                return m_Mapping[i].AchievementID.ToString();
            }
        }

        // Enum ToString yields the member's identifier, which then has to match the achievement's
        // name on Steam.
        return name.ToString();
    }
}
