/// <summary>
/// Lists game areas, with NONE as the default zero value.
/// </summary>
public enum AreaType
{
    NONE,
    CROSSROADS,
    THE_WILD,
    HAPPY_MINE,
    DEAD_MANS_GULCH,
    FORBIDDEN,
    MINE_MADNESS
}
