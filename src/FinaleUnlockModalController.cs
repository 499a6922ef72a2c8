using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shown after the finale: the game counts as completed, which unlocks Mine Madness on the title;
/// closing it takes the game back to the title.
/// </summary>
public class FinaleUnlockModalController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_BodyLbl;
    [SerializeField] private Button m_CloseButton;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        GameManager.Instance.GameData.CurrentSaveFile.Stats.HasCompletedGame = true;
        GameManager.Instance.GameDataManager.Save();

        m_BodyLbl.text = "Открыт режим «Безумие в шахте»!";
    }

    public override void PlayInComplete()
    {
        m_CloseButton.onClick.AddListener(HandleCloseButtonOnClick);

        base.PlayInComplete();
    }

    private void HandleCloseButtonOnClick()
    {
        m_CloseButton.onClick.RemoveAllListeners();

        PlayOut();
    }

    public override void PlayOutComplete()
    {
        GameManager.Instance.GameSceneManager.LoadScene("Reset");

        base.PlayOutComplete();
    }

    protected override void DisposeSelf()
    {
        m_CloseButton.onClick.RemoveAllListeners();

        base.DisposeSelf();
    }
}
