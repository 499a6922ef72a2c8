/// <summary>
/// Outfit identifiers: NONE is zero, the rest run from 100101 to 100107.
/// </summary>
public enum OutfitPackageType
{
	NONE = 0,
	DEAD_SERVANT = 100101,
	DUSTY_COWBOY = 100102,
	GREEN_EYES = 100103,
	MR_GRINZ = 100104,
	THEMEATLY = 100105,
	UNFINISHED = 100106,
	BENDY_CLASSIC = 100107
}
