/// <summary>
/// Undertakes no extra behaviour and relies entirely on AbstractNPC.
/// </summary>
public class NPC_Lookout : AbstractNPC
{
}
