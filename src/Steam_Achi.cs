using UnityEngine;
using Steamworks;

/// <summary>
/// Steam achievements and stats. Each Achi_ method unlocks the achievement of the same name
/// without the prefix, and each *STAT method adds 1 to the stat of that name. Every change is
/// stored at once.
/// </summary>
public class Steam_Achi : MonoBehaviour
{
    public void Achi_TACSTAT() { AddStat("TACSTAT"); }
    public void Achi_PODSTAT() { AddStat("PODSTAT"); }
    public void Achi_MUSSTAT() { AddStat("MUSSTAT"); }
    public void Achi_LOCKSTAT() { AddStat("LOCKSTAT"); }

    public void Achi_DEAD() { Unlock("DEAD"); }
    public void Achi_RAZUM() { Unlock("RAZUM"); }
    public void Achi_END1() { Unlock("END1"); }
    public void Achi_END2() { Unlock("END2"); }
    public void Achi_END3() { Unlock("END3"); }
    public void Achi_ALARM() { Unlock("ALARM"); }
    public void Achi_Sec1() { Unlock("Sec1"); }
    public void Achi_Sec2() { Unlock("Sec2"); }
    public void Achi_Sec3() { Unlock("Sec3"); }
    public void Achi_Triggers() { Unlock("Triggers"); }
    public void Achi_ING1() { Unlock("ING1"); }
    public void Achi_ING2() { Unlock("ING2"); }
    public void Achi_CUP1() { Unlock("CUP1"); }
    public void Achi_CUP2() { Unlock("CUP2"); }
    public void Achi_MED1() { Unlock("MED1"); }
    public void Achi_MED2() { Unlock("MED2"); }

    /// <summary>
    /// An achievement already unlocked is left alone, so callers that report it every frame
    /// (TACTIKA's defeat check) change nothing and store nothing after the first time.
    /// </summary>
    void Unlock(string name)
    {
        if (SteamUserStats.GetAchievement(name, out bool achieved) && achieved) return;
        SteamUserStats.SetAchievement(name);
        SteamUserStats.StoreStats();
    }

    void AddStat(string name)
    {
        SteamUserStats.GetStat(name, out int value);
        SteamUserStats.SetStat(name, value + 1);
        SteamUserStats.StoreStats();
    }
}
