// Stand-in for Steamworks.NET's SteamUserStats: NOT Steam — achievements and stats are only kept in memory for this run.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        static readonly HashSet<string> Achievements = new HashSet<string>();
        static readonly Dictionary<string, int> Stats = new Dictionary<string, int>();

        public static bool SetAchievement(string pchName) { Achievements.Add(pchName); return true; }

        public static bool GetAchievement(string pchName, out bool pbAchieved) { pbAchieved = Achievements.Contains(pchName); return true; }

        public static bool GetStat(string pchName, out int pData) { Stats.TryGetValue(pchName, out pData); return true; }

        public static bool SetStat(string pchName, int nData) { Stats[pchName] = nData; return true; }

        public static bool StoreStats() => true;
    }
}
