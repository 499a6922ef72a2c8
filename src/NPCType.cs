/// <summary>
/// Lists NPC kinds, with Banker as the zero default value.
/// </summary>
public enum NPCType
{
    Banker,
    Doc,
    Keyman,
    WantedBoard,
    Undertaker,
    Penny,
    Lookout
}
