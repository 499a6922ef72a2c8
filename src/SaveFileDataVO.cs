/*
 * Serializable root of one save slot. It holds the current room and area, the player transform,
 * owned outfits, rooms, stats, achievements, wanted boards and objectives.
 */
using System.Collections.Generic;

[System.Serializable]
public class SaveFileDataVO
{
	public int                      ID;
    public int                      CurrentRoomID = -1;
    public string                   CurrentArea;
    public PlayerDataVO             Player = new PlayerDataVO();
    public int                      CurrentOutfit;
    public List<int>                Outfits = new List<int>();
    public List<RoomDataVO>         Rooms = new List<RoomDataVO>();
    public StatsDataVO              Stats = new StatsDataVO();
    public AchievementSaveDataVO 	Achievements;
    public List<WantedBoardDataVO>  WantedBoards = new List<WantedBoardDataVO>();
    public List<ObjectiveDataVO>    Objectives = new List<ObjectiveDataVO>();
    public SaveFileDataVO(int id)
    {
        ID = id;
        // Adds outfit 0 to the new list, so every new save starts owning it; Achievements has no
        // initializer and stays null until assigned.
        if (!Outfits.Contains(0))
        {
            Outfits.Add(0);
        }
    }
}
