/// <summary>
/// Holds character display names as Russian string constants, one per role or named character, so
/// code can refer to each by a constant instead of repeating the text.
/// </summary>
public static class CharacterNameConstants
{
    public const string BANDIT = "Бандит";
    public const string SHOWDOWN_BANDIT = "Разбойный Бандит";
    public const string UNDERTAKER = "Гробовщик";
    public const string MISS_UNDERTAKER = "Мисс Гробовщик";
    public const string BANKER = "Банкир";
    public const string FARMER_MILL = "Фермер Милл";
    public const string COWBOY_WEST = "Ковбой Уэст";
    public const string DAVY_WEST = "Дейви Уэст";
    public const string MINER_MURRAY = "Шахтёр Мюррей";
    public const string LOOKOUT = "Дозорный";
}
