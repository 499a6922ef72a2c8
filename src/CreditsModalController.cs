using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The credits, shown from the title over its music. Its button plays it out.
/// </summary>
public class CreditsModalController : BaseUIController
{
    [Header("Buttons")]
    [SerializeField] private Button m_BackBtn;

    public override void PlayInComplete()
    {
        m_BackBtn.onClick.AddListener(PlayOut);

        base.PlayInComplete();
    }

    public override void PlayOut()
    {
        m_BackBtn.onClick.RemoveAllListeners();

        base.PlayOut();
    }
}
