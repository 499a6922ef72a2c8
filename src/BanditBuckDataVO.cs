/*
 * Serializable record of one bandit buck, its ID and collected flag.
 */
using System;

[Serializable]
public class BanditBuckDataVO {
    public int ID;
    public bool IsCollected;
}
