/// <summary>
/// Text for a booth dialog: NPC type, header, body, button labels.
/// </summary>
public class BoothDataVO
{
	public NPCType NPCType;

	public string HeaderText;

	public string BodyText;

	public string OKButtonText;

	public string CloseButtonText;
}
