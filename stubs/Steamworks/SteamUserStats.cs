// Stand-in for Steamworks.NET's SteamUserStats: achievements are kept in memory for the session.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        private static readonly HashSet<string> s_Achieved = new HashSet<string>();

        static SteamUserStats()
        {
            UnityEngine.StandIn.OnReset += () => s_Achieved.Clear();
        }

        public static bool SetAchievement(string pchName)
        {
            s_Achieved.Add(pchName);
            return true;
        }

        /// <summary>
        /// Any name succeeds here, while Steam returns false for an achievement name it does not
        /// know.
        /// </summary>
        public static bool GetAchievement(string pchName, out bool pbAchieved)
        {
            pbAchieved = s_Achieved.Contains(pchName);
            return true;
        }

        public static bool ClearAchievement(string pchName)
        {
            s_Achieved.Remove(pchName);
            return true;
        }

        public static bool StoreStats()
        {
            return true;
        }
    }
}
