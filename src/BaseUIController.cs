using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Base of every screen, modal and HUD shown through UIManager.Show. PlayIn leads to
/// PlayInComplete and PlayOut to PlayOutComplete, which raises OnPlayOutComplete and then disposes
/// the controller.
/// </summary>
public class BaseUIController : KMonoBehaviour
{
    public event EventHandler OnPlayOutComplete;

    [SerializeField] protected RectTransform m_Visuals;

    private Sequence m_PlayOutSequence;

    public virtual void InitController(object _data)
    {
    }

    public virtual void PlayIn()
    {
        PlayInComplete();
    }

    public virtual void PlayInComplete()
    {
    }

    public virtual void PlayOut()
    {
        PlayOutComplete();
    }

    public virtual void PlayOutComplete()
    {
        OnPlayOutComplete.Send(this);

        Dispose();
    }

    /// <summary>
    /// For a card that goes away by itself: PlayOut runs after the given seconds.
    /// </summary>
    protected void PlayOutAfter(float _seconds)
    {
        m_PlayOutSequence?.Kill();
        m_PlayOutSequence = DOTween.Sequence();
        m_PlayOutSequence.InsertCallback(_seconds, PlayOut);
    }

    protected override void DisposeSelf()
    {
        m_PlayOutSequence?.Kill();
        m_PlayOutSequence = null;
        OnPlayOutComplete = null;

        base.DisposeSelf();
    }
}
