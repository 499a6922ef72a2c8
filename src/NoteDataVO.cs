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
        // IDs group notes by author in hundreds; CheckNoteStatus finds notes by these IDs.
        Notes.Add(new NoteValuesDataVO(101, "Сегодня тёмный день в Разбойной Долине.\n\nДаже птицы перестали петь.\n\nНо что бы ни случилось, я знаю, хорошие ребятки присмотрят друг за другом.\n\nКак они говорят, шоу должно продолжаться.", "Фермер Милл"));
        Notes.Add(new NoteValuesDataVO(102, "Мисс Гробовщик,\n\nВ очередной раз, я застал как эти шатающиеся трупы\nс вашего кладбища лезут к моей грядке с репой!\n\nВ этот раз, мне пришлось прибегнуть к дробовику.\n\nЯ потратил чертов час, чтобы выяснить,\nчто боль они чувствуют только при выстреле в голову!\n\nПожалуйста, выполняйте свой долг и держите этих монстров в узде!", "Фермер Милл"));
        Notes.Add(new NoteValuesDataVO(201, "Приветик! Я пишу чтобы пожаловаться на закрытие универсального магазина Пенни.\n\nС его закрытия, ребятки начали поедать эти старые коробки безвкусных Хрустящих Крошек.\n\nЯ не дала бы их даже мёртвым.", "Мисс Гробовщик"));
        Notes.Add(new NoteValuesDataVO(202, "Просто чтобы ни у кого не возникло соблазна вынести мой Ключ Скелета за пределы Ущелья Мертвеца,\n\nЯ закрою и эту дверь.\n\nНет же такого психа что раздобудет оба ключа, да?", "Мисс Гробовщик"));
        Notes.Add(new NoteValuesDataVO(203, "Какой-то поехавший слонялся вокруг и подвешивал на нити бродячих мертвецов.\n\nПодвешивал, дабы они выглядели как настоящие ребятки.\n\nКак законно избранный смотритель кладбища Разбойной Долины, я оборву их фальшивые нити.\n\nНо если так будет продолжаться и дальше, я доложу об этом бреде шерифу.", "Мисс Гробовщик"));
        Notes.Add(new NoteValuesDataVO(301, "Я считал и пересчитывал, но что-то здесь не сходится.\n\nРаньше нас было больше в Разбойной Долине.\n\nГораздо больше! А теперь, ну, у банка гораздо меньше счетов.", "Банкир"));
        Notes.Add(new NoteValuesDataVO(302, "Так много лиц. Я помню их.\n\nТогда было столько аплодисментов, смеха и слёз.\n\nОни выкрикивали наше имя. Мы вставали.\n\nА потом, начиналось шоу.", "Банкир"));
        Notes.Add(new NoteValuesDataVO(401, "Дорогие Дейви и Бетти,\n\nот вас ничего не слышно уже несколько дней, мы жутко переживаем.\n\nЯ знаю, мама говорила нам никогда не прятаться за тем секретным шкафом в дикости, но чувствую, именно там вы и заперты.", "Ковбой Уэст"));
        Notes.Add(new NoteValuesDataVO(501, "Боюсь, это может быть наш последний набег.\n\nБетти и я не можем выбраться отсюда.\n\nДумаю, уж лучше умереть с голоду, чем быть съеденным Аракнитами.\n\nВсё ещё надеемся, что кто-то вскоре придет.", "Дейви Уэст"));
        Notes.Add(new NoteValuesDataVO(601, "Тем кому нужно пройти,\n\nя запер зверя в шахтах за моими специальными дверьми!\n\nНужен код? Придется его найти!\n\nКлянусь громом, я ни за что не выпущу отсюда эту тварь, чтобы она кому-либо навредила!", "Шахтёр Мюррей"));
        // Builds this text now, which creates and stores a new random door code in the current
        // save each time this runs.
        Notes.Add(new NoteValuesDataVO(602, GetMinerMurrayDoorPuzzleBodyText(), "Шахтёр Мюррей"));
        Notes.Add(new NoteValuesDataVO(701, "Да уж! Старое поместье Карвера и вправду разваливается.\n\nКогда Мисс Лорелай хочет что-то спрятать, она не валяет дурака!\n\nНикто бы никогда не заявился в это жуткое место.\n\nОно кишит Аракнитами!", "Дозорный"));
        Notes.Add(new NoteValuesDataVO(702, "Она говорит что ей теперь плевать.\n\nНо не ведитесь на это.\n\nМои глаза всегда открыты для бед.\n\nЭто моя работа.", "Дозорный"));

        // Set from the list so the achievement threshold follows any added or removed note.
        TotalNotes = Notes.Count;
    }

    /// <summary>
    /// Marks a note read once; unknown IDs and already read notes do nothing.
    /// </summary>
    public void CheckNoteStatus(int id)
    {
        for (int i = 0; i < Notes.Count; i++)
        {
            NoteValuesDataVO valuesData = Notes[i];
            if (valuesData.ID == id && !valuesData.IsRead)
            {
                valuesData.IsRead = true;
                ReadNotes++;
                // Reading the last unread note grants the BOOKWORM achievement.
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
            // Codes are stored 0 to 5 and shown 1 to 6, each followed by two spaces.
            text += (code[i]+1) + "  ";
        }
        string value = "Выписываю чтобы не забыть.\n\nМои специальные двери откроются, если ты пройдёшь через них в таком порядке:\n\n<b>"+ text +"</b>\n\nУдачи тому, кто достаточно глуп, чтобы рискнуть!";
        return value;
    }

    private int[] GetPuzzleCode(RoomNames roomName)
    {
        PassCodeDataVO data = new PassCodeDataVO();
        string str = roomName.ToString();
        // Keeps only the digits of the enum name, so Room_32_DoorPuzzle gives RoomID 32; a name
        // with no digits makes int.Parse throw.
        string resultString = Regex.Replace(str, @"[^0-9]", "");
        data.RoomID = int.Parse(resultString);
        // Six steps, each a door index from GetRandomInt.
        data.Code = new int[6];
        for (int i = 0; i < data.Code.Length; i++)
        {
            data.Code[i] = GetRandomInt();
        }
        // Adds a new entry on each call; earlier codes for the same room are kept.
        GameManager.Instance.GameData.CurrentSaveFile.Stats.PassCodes.Add(data);
        return data.Code;
    }

    private int GetRandomInt()
    {
        // Integer Range excludes the max, giving 0 to 5.
        return UnityEngine.Random.Range(0, 6);
    }
}
[System.Serializable]
public class NoteValuesDataVO
{
    public int    ID;
    public string BodyText;
    public string NameText;
    public bool   IsRead;
    public NoteValuesDataVO(int id, string bodyText, string nameText)
    {
        ID       = id;
        BodyText = bodyText;
        NameText = nameText;
        IsRead   = false;
    }
}
