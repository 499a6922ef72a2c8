/*
 * Save data for the collectible notes. InitializeNoteListData fills a fixed list of note records
 * and sets TotalNotes. CheckNoteStatus marks a note read by ID, counts it and awards an
 * achievement once every note is read. One note's body embeds a randomly generated six-digit door
 * code, which is also appended to the current save's pass code list. Initialization therefore
 * needs the game's save file loaded, and each further call appends the notes and another code
 * again.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;

[System.Serializable]
public class NoteDataVO
{
    public int                     TotalNotes;
    public int                     ReadNotes;
    public List<NoteValuesDataVO>  Notes = new List<NoteValuesDataVO>();
    
    public void InitializeNoteListData()
    {
        // The order here sets the order of Notes; lookups go by ID, not by index.
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.FARMER_MILL_DARK_DAY, NoteConstants.FARMER_MILL_DARK_DAY, CharacterNameConstants.FARMER_MILL));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.FARMER_MILL_STAGGERING_CORPSES, NoteConstants.FARMER_MILL_STAGGERING_CORPSES, CharacterNameConstants.FARMER_MILL));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.MISS_UNDERTAKER_HOWDY, NoteConstants.MISS_UNDERTAKER_HOWDY, CharacterNameConstants.MISS_UNDERTAKER));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.MISS_UNDERTAKER_SKELETON_KEY, NoteConstants.MISS_UNDERTAKER_SKELETON_KEY, CharacterNameConstants.MISS_UNDERTAKER));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.MISS_UNDERTAKER_PROPER_FOLK, NoteConstants.MISS_UNDERTAKER_PROPER_FOLK, CharacterNameConstants.MISS_UNDERTAKER));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.BANKER_MORE_OF_US, NoteConstants.BANKER_MORE_OF_US, CharacterNameConstants.BANKER));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.BANKER_FACES, NoteConstants.BANKER_FACES, CharacterNameConstants.BANKER));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.COWBOY_WEST_DEAR_DAVY_AND_BETTY, NoteConstants.COWBOY_WEST_DEAR_DAVY_AND_BETTY, CharacterNameConstants.COWBOY_WEST));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.DAVY_WEST_ROUNDUP, NoteConstants.DAVY_WEST_ROUNDUP, CharacterNameConstants.DAVY_WEST));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.MINER_MURRAY_SPECIAL_DOORS, NoteConstants.MINER_MURRAY_SPECIAL_DOORS, CharacterNameConstants.MINER_MURRAY));
        // Body text built at runtime; this call also records the room's generated code in the
        // save.
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.MINER_MURRAY_DOORS, GetMinerMurrayDoorPuzzleBodyText(), CharacterNameConstants.MINER_MURRAY));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.LOOKOUT_YIKES, NoteConstants.LOOKOUT_YIKES, CharacterNameConstants.LOOKOUT));
        Notes.Add(new NoteValuesDataVO((int)NoteDataID.LOOKOUT_TROUBLE, NoteConstants.LOOKOUT_TROUBLE, CharacterNameConstants.LOOKOUT));

        // Counted from the list: 13 with the entries above.
        TotalNotes = Notes.Count;
    }

    public void CheckNoteStatus(int id)
    {
        for (int i = 0; i < Notes.Count; i++)
        {
            NoteValuesDataVO valuesData = Notes[i];
            // Only the first unread match is marked; an already-read or unknown ID changes nothing
            // and shows nothing.
            if (valuesData.ID == id && !valuesData.IsRead)
            {
                // NoteValuesDataVO is a class, so this change is made on the entry held in Notes.
                valuesData.IsRead = true;
                ReadNotes++;
                // Example: with 13 notes, reading the 13th brings ReadNotes to 13 and sets the
                // achievement.
                if(ReadNotes >= TotalNotes)
                {
                    GameManager.Instance.AchievementManager.SetAchievement(AchievementName.BOOKWORM);
                }
                GameManager.Instance.ShowCollectableNotes();
                return;
            }
        }
    }

    private string GetMinerMurrayDoorPuzzleBodyText()
    {
        int[] code = GetPuzzleCode(RoomNames.Room_32_DoorPuzzle);
        string text = "";
        for(int i = 0; i < code.Length; i++)
        {
            // Digits 0 to 5 are shown as 1 to 6, each followed by two spaces: code {0,3,5,1,2,4}
            // becomes "1  4  6  2  3  5  ".
            text += (code[i]+1) + "  ";
        }
        // The <b> tags are Unity rich text and bold the code between the two fixed text parts.
        return NoteConstants.MINER_MURRAY_DOORS_A + "\n\n<b>" + text + "</b>" + NoteConstants.MINER_MURRAY_DOORS_B;
    }

    private int[] GetPuzzleCode(RoomNames roomName)
    {
        PassCodeDataVO data = new PassCodeDataVO();
        // Keeps only the digits of the enum name: Room_32_DoorPuzzle becomes "32", giving RoomID
        // 32. A name without digits leaves an empty string, and int.Parse throws a
        // FormatException.
        data.RoomID = int.Parse(Regex.Replace(roomName.ToString(), @"[^0-9]", ""));
        data.Code = new int[6];
        for (int i = 0; i < data.Code.Length; i++)
        {
            data.Code[i] = GetRandomInt();
        }
        // The saved record holds the same array that is returned, so the note text and the saved
        // code match.
        GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes.Add(data);
        return data.Code;
    }

    private int GetRandomInt()
    {
        // The int overload excludes the maximum, so each digit is 0 to 5.
        return UnityEngine.Random.Range(0, 6);
    }
}
[System.Serializable]
public class NoteValuesDataVO
{
    public int    ID;
    public string BodyText;
    public string NameText;
    /// <summary>
    /// False from the constructor; CheckNoteStatus sets it when the note is read.
    /// </summary>
    public bool   IsRead;
    public NoteValuesDataVO(int id, string bodyText, string nameText)
    {
        ID       = id;
        BodyText = bodyText;
        NameText = nameText;
        IsRead   = false;
    }
}
