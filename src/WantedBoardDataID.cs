/// <summary>
/// Numeric IDs for the two notices, 101 and 201, matching WantedBoardConstants names.
/// </summary>
public enum WantedBoardDataID
{
	BANKER_HAPPY_MINE = 101,
	UNDERTAKER_TOMBSTONES = 201
}
