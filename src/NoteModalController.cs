/*
 * Shows a note's name and body text over a blocker image that fades to half opacity, then closes
 * when the close button is clicked. The close listener is added only after the fade sequence
 * completes, and it is removed on the first click.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using TMPro;

public class NoteModalController : BaseUIController
{
    #region VARIABLES

    [Header("RectTransforms")]
    [SerializeField] private RectTransform m_TitleAnchor;

    [Header("CanvasGroup")]
    [SerializeField] private Button m_CloseButton;

    [Header("Images")]
    [SerializeField] private Image m_Blocker;

    [Header("TextMeshPro")]
    [SerializeField] private TextMeshProUGUI BodyLbl;
    [SerializeField] private TextMeshProUGUI m_NameLbl;

    #endregion

    private Sequence m_Sequence;
    private NoteValuesDataVO m_DataVO;
    
    public override void InitController(object _data)
    {
        base.InitController(_data);

        // _data must be a NoteValuesDataVO; any other type makes this cast throw, and null fails
        // on the next line.
        m_DataVO = (NoteValuesDataVO)_data;

        BodyLbl.text = m_DataVO.BodyText;
        m_NameLbl.text = m_DataVO.NameText;

        m_Blocker.gameObject.SetActive(true);
    }

    public override void PlayIn()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Note", AudioObjectType.SOUND_EFFECT);

        // Killing the old sequence stops a repeated PlayIn from running two fades and two
        // PlayInComplete calls at once.
        m_Sequence?.Kill();

        m_Sequence = DOTween.Sequence();
        m_Sequence.Insert(0, m_Blocker.DOFade(0.5f, 1.5f));

        m_Sequence.OnComplete(PlayInComplete);
    }

    public override void PlayInComplete()
    {
        m_CloseButton.onClick.AddListener(HandleCloseButtonOnClick);

        base.PlayInComplete();
    }
    
    public override void PlayOut()
    {
        base.PlayOut();
    }

    private void HandleCloseButtonOnClick()
    {
        // Removing the listener first means repeated clicks call PlayOut only once.
        m_CloseButton.onClick.RemoveAllListeners();

        PlayOut();
    }

    protected override void DisposeSelf()
    {
        // Killing without completing keeps PlayInComplete from running on a disposed controller.
        m_Sequence?.Kill();
        m_Sequence = null;

        base.DisposeSelf();
    }
}
