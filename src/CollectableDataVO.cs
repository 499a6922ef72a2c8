/*
 * Serializable counts of thread, traps, bandit bucks and notes collected.
 */
using System;

[Serializable]
public class CollectableDataVO {
    public int Thread;
    public int Traps;
    public int BanditBucks;
    public int Notes;
}
