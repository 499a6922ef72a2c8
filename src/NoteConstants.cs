/*
 * Holds in-game note texts as Russian string constants, each named by its writer and a subject.
 * Each text is joined from literals at compile time, so it stays a const. A \n\n starts each new
 * paragraph, and a single \n breaks a line inside one. The two MINER_MURRAY_DOORS parts are meant
 * to go around other text joined between them.
 */
using UnityEngine;

public static class NoteConstants
{
    /// <summary>
    /// Four paragraphs, each after the first starting with a blank line from \n\n.
    /// </summary>
    public const string FARMER_MILL_DARK_DAY =  "Сегодня тёмный день в Разбойной Долине." +
                                                "\n\nДаже птицы перестали петь." +
                                                "\n\nНо что бы ни случилось, я знаю, хорошие ребятки присмотрят друг за другом." +
                                                "\n\nКак они говорят, шоу должно продолжаться.";

    /// <summary>
    /// Opens with an address line, then four paragraphs; single \n breaks split two of them across
    /// two lines.
    /// </summary>
    public const string FARMER_MILL_STAGGERING_CORPSES =    "Мисс Гробовщик," +
                                                            "\n\nВ очередной раз, я застал как эти шатающиеся трупы" +
                                                            "\nс вашего кладбища лезут к моей грядке с репой!" +
                                                            "\n\nВ этот раз, мне пришлось прибегнуть к дробовику." +
                                                            "\n\nЯ потратил чертов час, чтобы выяснить," +
                                                            "\nчто боль они чувствуют только при выстреле в голову!" +
                                                            "\n\nПожалуйста, выполняйте свой долг и держите этих монстров в узде!";

    /// <summary>
    /// Three paragraphs; the first literal holds two sentences with no break between them.
    /// </summary>
    public const string MISS_UNDERTAKER_HOWDY = "Приветик! Я пишу чтобы пожаловаться на закрытие универсального магазина Пенни." +
                                                "\n\nС его закрытия, ребятки начали поедать эти старые коробки безвкусных Хрустящих Крошек." +
                                                "\n\nЯ не дала бы их даже мёртвым.";
    /// <summary>
    /// Three paragraphs separated by blank lines.
    /// </summary>
    public const string MISS_UNDERTAKER_SKELETON_KEY = "Просто чтобы ни у кого не возникло соблазна вынести мой Ключ Скелета за пределы Ущелья Мертвеца," +
                                                        "\n\nЯ закрою и эту дверь." +
                                                        "\n\nНет же такого психа что раздобудет оба ключа, да?";
    /// <summary>
    /// Four paragraphs, each after the first starting with \n\n.
    /// </summary>
    public const string MISS_UNDERTAKER_PROPER_FOLK =   "Какой-то поехавший слонялся вокруг и подвешивал на нити бродячих мертвецов." +
                                                        "\n\nПодвешивал, дабы они выглядели как настоящие ребятки." +
                                                        "\n\nКак законно избранный смотритель кладбища Разбойной Долины, я оборву их фальшивые нити." +
                                                        "\n\nНо если так будет продолжаться и дальше, я доложу об этом бреде шерифу.";

    /// <summary>
    /// Three paragraphs separated by blank lines.
    /// </summary>
    public const string BANKER_MORE_OF_US = "Я считал и пересчитывал, но что-то здесь не сходится." +
                                            "\n\nРаньше нас было больше в Разбойной Долине." +
                                            "\n\nГораздо больше! А теперь, ну, у банка гораздо меньше счетов.";
    /// <summary>
    /// Four short paragraphs separated by blank lines.
    /// </summary>
    public const string BANKER_FACES =  "Так много лиц. Я помню их." +
                                        "\n\nТогда было столько аплодисментов, смеха и слёз." +
                                        "\n\nОни выкрикивали наше имя. Мы вставали." +
                                        "\n\nА потом, начиналось шоу.";

    /// <summary>
    /// A greeting line followed by two paragraphs.
    /// </summary>
    public const string COWBOY_WEST_DEAR_DAVY_AND_BETTY = "Дорогие Дейви и Бетти," +
                                                        "\n\nот вас ничего не слышно уже несколько дней, мы жутко переживаем." +
                                                        "\n\nЯ знаю, мама говорила нам никогда не прятаться за тем секретным шкафом в дикости, но чувствую, именно там вы и заперты.";

    /// <summary>
    /// Four paragraphs separated by blank lines.
    /// </summary>
    public const string DAVY_WEST_ROUNDUP = "Боюсь, это может быть наш последний набег." +
                                            "\n\nБетти и я не можем выбраться отсюда." +
                                            "\n\nДумаю, уж лучше умереть с голоду, чем быть съеденным Аракнитами." +
                                            "\n\nВсё ещё надеемся, что кто-то вскоре придет.";

    /// <summary>
    /// Four paragraphs, with a greeting line first.
    /// </summary>
    public const string MINER_MURRAY_SPECIAL_DOORS =    "Тем кому нужно пройти," +
                                                        "\n\nя запер зверя в шахтах за моими специальными дверьми!" +
                                                        "\n\nНужен код? Придется его найти!" +
                                                        "\n\nКлянусь громом, я ни за что не выпущу отсюда эту тварь, чтобы она кому-либо навредила!";

    /// <summary>
    /// Ends with a colon and no trailing newline, so text joined after it stays on the same line
    /// unless that text brings its own break.
    /// </summary>
    public const string MINER_MURRAY_DOORS_A =  "Выписываю чтобы не забыть." +
                                                "\n\nМои специальные двери откроются, если ты пройдёшь через них в таком порядке:";

    /// <summary>
    /// Starts with \n\n, so it opens a new paragraph after whatever is joined before it.
    /// </summary>
    public const string MINER_MURRAY_DOORS_B = "\n\nУдачи тому, кто достаточно глуп, чтобы рискнуть!";

    /// <summary>
    /// Four paragraphs separated by blank lines.
    /// </summary>
    public const string LOOKOUT_YIKES = "Да уж! Старое поместье Карвера и вправду разваливается." +
                                        "\n\nКогда Мисс Лорелай хочет что-то спрятать, она не валяет дурака!" +
                                        "\n\nНикто бы никогда не заявился в это жуткое место." +
                                        "\n\nОно кишит Аракнитами!";

    /// <summary>
    /// Four short paragraphs separated by blank lines.
    /// </summary>
    public const string LOOKOUT_TROUBLE = "Она говорит что ей теперь плевать." +
                                         "\n\nНо не ведитесь на это." +
                                         "\n\nМои глаза всегда открыты для бед." +
                                         "\n\nЭто моя работа.";
}
