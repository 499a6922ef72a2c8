/// <summary>
/// Adds only a Laugh animator trigger on top of AbstractNPC.
/// </summary>
public class NPC_Penny : AbstractNPC
{
	public void Laugh()
	{
		m_Animator.SetTrigger("Laugh");
	}
}
