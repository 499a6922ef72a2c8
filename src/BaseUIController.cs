using System;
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

    protected override void DisposeSelf()
    {
        OnPlayOutComplete = null;

        base.DisposeSelf();
    }
}
