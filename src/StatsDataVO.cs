/*
 * Serializable running totals for one save: kill, cork and bandit buck counts, play time, deaths,
 * and health starting at 5. It also holds pass codes, notes, keys and the IDs of collected bandit
 * bucks.
 */
using System.Collections.Generic;

[System.Serializable]
public class StatsDataVO
{
	public int AraknitKills;
	public int PuppetKills;
	public int ZombieKills;
    public int CorksShot;
	public float PlayTime;
	public bool HasCompletedGame;
	public int CompleteCount;
	public int TotalBanditBucks;
	public int LifetimeBanditBucks;
	public bool HasDied;
	public int Health = 5;
	public int DeathCount;
	public int Traps;

	public bool HasGun;
    public List<PassCodeDataVO> PassCodes = new List<PassCodeDataVO>();
	public NoteDataVO 			Notes = new NoteDataVO();
	public List<int> Keys = new List<int>();
    public List<int> CollectedBanditBucks = new List<int>();
}
