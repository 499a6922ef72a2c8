/*
 * Shows a modal whose container scales in from zero, lets the player choose continue or skip,
 * raises OnContinue or OnSkip, then scales back out. Button listeners exist only from the end of
 * the play-in tween until the first click, so clicks during either animation do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MineCartSkipModalController : BaseUIController
{
    #region VARIABLES

    [Header("RectTransforms")]
    [SerializeField] private RectTransform m_Container;

    [Header("Buttons")]
    [SerializeField] private Button m_ContinueBtn;
    [SerializeField] private Button m_SkipBtn;

    #endregion

    #region DELEGATES
    public event EventHandler OnContinue;
    public event EventHandler OnSkip;
    #endregion

    public override void InitController(object _data)
    {
        base.InitController(_data);

        // Starts collapsed so PlayIn's tween grows it from nothing to full size.
        m_Container.localScale = Vector2.zero;
    }

    public override void PlayIn()
    {
        base.PlayIn();

        m_Container.DOKill();
        m_Container.DOScale(1f, 0.5f).SetEase(Ease.OutBack).OnComplete(PlayInComplete);
    }

    public override void PlayInComplete()
    {
        // Buttons are wired only once the container has fully arrived.
        AddListeners();

        base.PlayInComplete();
    }

    public override void PlayOut()
    {
        m_Container.DOKill();
        m_Container.DOScale(0f, 0.5f).SetEase(Ease.InBack).OnComplete(PlayOutComplete);
    }

    private void ContinueButtonOnClick()
    {
        // Unhooking both buttons before raising the event means a second click, on either button,
        // cannot raise a second event.
        RemoveListeners();

        OnContinue.Send(this);

        PlayOut();
    }

    private void SkipButtonOnClick()
    {
        RemoveListeners();

        OnSkip.Send(this);

        PlayOut();
    }

    private void AddListeners()
    {
        m_ContinueBtn.onClick.AddListener(ContinueButtonOnClick);
        m_SkipBtn.onClick.AddListener(SkipButtonOnClick);
    }

    private void RemoveListeners()
    {
        m_ContinueBtn.onClick.RemoveAllListeners();
        m_SkipBtn.onClick.RemoveAllListeners();
    }

    protected override void DisposeSelf()
    {
        RemoveListeners();

        // Killing without completing keeps PlayInComplete or PlayOutComplete from running after
        // disposal.
        m_Container.DOKill();

        base.DisposeSelf();
    }
}
