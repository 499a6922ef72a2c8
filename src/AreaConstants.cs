/// <summary>
/// The area names shown in the area banner and kept in the save.
/// </summary>
public static class AreaConstants
{
    public static string GetArea(AreaType _area)
    {
        switch (_area)
        {
            case AreaType.CROSSROADS:       return "ПЕРЕКРЁСТОК";
            case AreaType.THE_WILD:         return "ДИКИЕ ЗЕМЛИ";
            case AreaType.HAPPY_MINE:       return "ВЕСЁЛАЯ ШАХТА";
            case AreaType.DEAD_MANS_GULCH:  return "УЩЕЛЬЕ МЕРТВЕЦА";
            case AreaType.FORBIDDEN:        return "ЗАПРЕТНАЯ ЗОНА";
            case AreaType.MINE_MADNESS:     return "ШАХТНОЕ БЕЗУМИЕ";
        }

        return string.Empty;
    }
}
