using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A question with up to two answers, from a GenericPromptDataVO. Either button plays the prompt
/// out and then runs its callback. Without data it shows both buttons blank, just to close it.
/// It tweens on unscaled time, since the pause menu opens it too.
/// </summary>
public class GenericPromptController : BaseUIController
{
    [Header("Texts")]
    [SerializeField] private TextMeshProUGUI m_HeaderText;
    [SerializeField] private TextMeshProUGUI m_MessageText;

    [Header("Icons")]
    [SerializeField] private GameObject m_GenericIcon;
    [SerializeField] private GameObject m_DocIcon;
    [SerializeField] private GameObject m_BankerIcon;

    [Header("Buttons")]
    [SerializeField] private Button m_OKButton;
    [SerializeField] private TextMeshProUGUI m_OKText;
    [SerializeField] private Button m_CancelButton;
    [SerializeField] private TextMeshProUGUI m_CancelText;

    private GenericPromptDataVO m_Data;
    private System.Action m_Callback;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_Data = (_data as GenericPromptDataVO) ?? GenericPromptDataVO.Create("", "");

        m_HeaderText.text = m_Data.Header;
        m_MessageText.text = m_Data.Message;

        m_GenericIcon.SetActive(m_Data.Icon == GenericPromptIconType.GENERIC);
        m_DocIcon.SetActive(m_Data.Icon == GenericPromptIconType.DOC);
        m_BankerIcon.SetActive(m_Data.Icon == GenericPromptIconType.BANKER);

        m_OKButton.gameObject.SetActive(m_Data.ShowOK);
        m_OKText.text = m_Data.OKText;
        m_CancelButton.gameObject.SetActive(m_Data.ShowCancel);
        m_CancelText.text = m_Data.CancelText;

        // Starts below the screen; PlayIn slides it up to y 0.
        m_Visuals.anchoredPosition = new Vector2(0f, -1200f);
    }

    public override void PlayIn()
    {
        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(0f, 0.5f).SetEase(Ease.OutBack).SetUpdate(true).OnComplete(PlayInComplete);
    }

    /// <summary>
    /// The buttons answer only once the prompt is in place.
    /// </summary>
    public override void PlayInComplete()
    {
        m_OKButton.onClick.AddListener(OKButtonOnClick);
        m_CancelButton.onClick.AddListener(CancelButtonOnClick);

        base.PlayInComplete();
    }

    public override void PlayOut()
    {
        RemoveListeners();

        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosY(-1200f, 0.5f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(PlayOutComplete);
    }

    /// <summary>
    /// The callback runs before OnPlayOutComplete is raised and the prompt is disposed.
    /// </summary>
    public override void PlayOutComplete()
    {
        m_Callback?.Invoke();
        m_Callback = null;

        base.PlayOutComplete();
    }

    private void OKButtonOnClick()
    {
        m_Callback = m_Data.OKCallback;
        PlayOut();
    }

    private void CancelButtonOnClick()
    {
        m_Callback = m_Data.CancelCallback;
        PlayOut();
    }

    private void RemoveListeners()
    {
        m_OKButton.onClick.RemoveAllListeners();
        m_CancelButton.onClick.RemoveAllListeners();
    }

    protected override void DisposeSelf()
    {
        RemoveListeners();
        m_Visuals.DOKill();

        m_Data?.Dispose();
        m_Data = null;
        m_Callback = null;

        base.DisposeSelf();
    }
}
