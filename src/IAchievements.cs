/// <summary>
/// Defines an achievement backend: initialize with an optional ID mapping, then get, set or clear
/// achievements.
/// </summary>
public interface IAchievements
{
    void Initialize(AchievementIDMapping[] mapping = null);

    bool GetAchievement(AchievementName name);
    void SetAchievement(AchievementName name);
    void ClearAchievement(AchievementName name);

    bool IsConnected();
}
