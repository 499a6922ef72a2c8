/*
 * Fills the poster's three labels from a WantedBoardDataVO when it opens. The close button is
 * wired only after play-in completes and is unwired on the first click or on dispose, so PlayOut
 * runs at most once from the button.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A wanted poster: the bounty's text, who posted it, and how far along it is. Closing it plays it
/// out.
/// </summary>
public class WantedModalController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_BodyLbl;
    [SerializeField] private TextMeshProUGUI m_NameLbl;
    [SerializeField] private TextMeshProUGUI m_ObjectiveLbl;
    [SerializeField] private Button m_CloseButton;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        WantedBoardDataVO l_Data = (WantedBoardDataVO)_data;

        m_BodyLbl.text = l_Data.BodyText;
        m_NameLbl.text = l_Data.NameText;
        // IsSuccess takes priority. Otherwise Count 2 and Total 5 show "2/5", and Total 0 leaves
        // the label empty.
        m_ObjectiveLbl.text = l_Data.Objective.IsSuccess ? "ВЫПОЛНЕНО" : (l_Data.Objective.Total > 0 ? l_Data.Objective.Count + "/" + l_Data.Objective.Total : "");
    }

    public override void PlayInComplete()
    {
        m_CloseButton.onClick.AddListener(HandleCloseButtonOnClick);

        base.PlayInComplete();
    }

    private void HandleCloseButtonOnClick()
    {
        // All listeners are removed before PlayOut, so a second click during play-out does
        // nothing.
        m_CloseButton.onClick.RemoveAllListeners();

        PlayOut();
    }

    protected override void DisposeSelf()
    {
        m_CloseButton.onClick.RemoveAllListeners();

        base.DisposeSelf();
    }
}
