/*
 * Keeps a list of pairs, edited in the inspector, that tie each achievement name to an integer ID.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class AchievementIDMapping
{
    public AchievementName AchievementName;
    public int AchievementID;

    /// <summary>
    /// The ID comes first here, in the reverse of the field order.
    /// </summary>
    public AchievementIDMapping(int id, AchievementName name)
    {
        this.AchievementID = id;
        this.AchievementName = name;
    }
}

public class AchievementMapper : MonoBehaviour
{
    [SerializeField]
    private List<AchievementIDMapping> achievementIDs;

    /// <summary>
    /// Each read copies the list into a new array.
    /// </summary>
    public AchievementIDMapping[] AchievementIDs => achievementIDs.ToArray();
}
