/// <summary>
/// A wanted board: using it shows its bounty. Using it once the bounty is met claims the reward:
/// the objective is marked complete and the room hands the reward out on OnInteracted.
/// </summary>
public class Interactable_WantedBoard : Interactable
{
    private WantedBoardDataVO m_WantedBoardData;

    public WantedBoardDataVO WantedBoardData { get { return m_WantedBoardData; } }

    public void InitializeData(WantedBoardDataVO data)
    {
        m_WantedBoardData = data;
    }

    public override void OnInteract()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_WantedBoard", AudioObjectType.SOUND_EFFECT);

        WantedModalController l_Modal = GameManager.Instance.UIManager.Show<WantedModalController>("Prefabs/UI/Modals/WantedModalController", "MODAL", m_WantedBoardData);
        l_Modal.OnPlayOutComplete += HandleModalOnPlayOutComplete;

        m_WantedBoardData.Objective.IsStarted = true;

        base.OnInteract();

        if (m_WantedBoardData.Objective.IsSuccess)
        {
            m_WantedBoardData.Objective.IsComplete = true;
        }
    }
}
