/// <summary>
/// Subtitle lines for the voiced clips. Greeting arrays follow the clip numbers in their folder
/// (Greeting_01 is index 0).
/// </summary>
public static class SubtitleConstants
{
    /// <summary>
    /// Five lines, so clips Greeting_01 through Greeting_05 map to indices 0 through 4. An index at
    /// or past the array's length throws rather than showing nothing.
    /// </summary>
    public static readonly string[] BANKER_GREETINGS = new string[]
    {
        "Добро пожаловать в банк! Ваши деньги здесь в безопасности.",
        "А, снова вы. Решили пополнить счёт?",
        "Каждая монетка на счету. Буквально.",
        "Считать, хранить и помнить — вот моя работа.",
        "Заходите, заходите. Сейф не кусается.",
    };

    public static readonly string[] DOC_GREETINGS = new string[]
    {
        "Что болит? Показывайте, не стесняйтесь.",
        "Опять нитки порвались? Сейчас подлатаем.",
        "Доктор на месте. Пациент, кажется, тоже.",
    };

    /// <summary>
    /// Four entries, so a clip numbered 05 or higher has no line here.
    /// </summary>
    public static readonly string[] KEYMAN_GREETINGS = new string[]
    {
        "Ключи, замки, засовы — всё здесь.",
        "Какую дверь откроем сегодня?",
        "Для каждой двери найдётся свой ключ.",
        "Тише... замки любят тишину.",
    };

    public static readonly string[] UNDERTAKER_GREETINGS = new string[]
    {
        "Ещё живой? Какая приятная неожиданность.",
        "Лопата наготове. На всякий случай.",
        "Заглядывай почаще, пока можешь.",
    };

    /// <summary>
    /// Unlike the greeting arrays, this one is named for a single clip and holds three lines, with
    /// no per-clip numbering stated.
    /// </summary>
    public static readonly string[] UNDERTAKER_INTRO_04 = new string[]
    {
        "Здесь, за сценой, всё не так, как кажется из зала.",
        "Держи ухо востро и не сходи с тропинки.",
        "А теперь — вперёд. Публика ждёт.",
    };
}
