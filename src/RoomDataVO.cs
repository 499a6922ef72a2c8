/*
 * Serializable save state for one room. It holds the pass code and attempt digits, progress and
 * cork-shot flags, and lists of bandit bucks, notes and doors.
 */
using System.Collections.Generic;

[System.Serializable]
public class RoomDataVO
{
    public int                    ID;
    public string                 Area = "NONE";
    public string                 Name;
    public bool                   IsActiveCorkShot;
    public bool                   IsActiveCorkShotLever;
    public int[]                  PassCode;
    public int[]                  PassCodeAttempt;
    public bool                   IsStarted;
    public bool                   IsComplete;
    public bool                   IsNull;
    public List<BanditBuckDataVO> BanditBucks = new List<BanditBuckDataVO>();
    public List<NoteDataVO>       Notes       = new List<NoteDataVO>();
    public List<DoorDataVO>       Doors       = new List<DoorDataVO>();

    public RoomDataVO(bool isNull)
    {
        IsNull     = isNull;
        // Replaces the lists the field initializers already created, so each record starts with
        // its own empty lists.
        BanditBucks = new List<BanditBuckDataVO>();
        Notes      = new List<NoteDataVO>();
        Doors      = new List<DoorDataVO>();
    }

    /// <summary>
    /// Records are the same room when their IDs match; the save's lists look rooms up this way.
    /// </summary>
    public override bool Equals(object obj)
    {
        RoomDataVO l_Other = obj as RoomDataVO;
        return l_Other != null && l_Other.ID == ID;
    }

    public override int GetHashCode()
    {
        // Returning ID keeps hashing consistent with Equals: two records with ID 7 both hash to 7.
        return ID;
    }
}
