using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A lever: using it pulls the handle down and raises OnPulled when it is down. ResetAnimate
/// pushes it back up; OnEnded is raised when it is up again and usable.
/// </summary>
public class Interactable_Lever : Interactable
{
    [SerializeField] protected Transform m_Handle;
    [SerializeField] protected Vector3 m_PulledRotation = new Vector3(-90f, 0f, 0f);
    [SerializeField] protected float m_Duration = 0.5f;

    public event EventHandler OnPulled;
    public event EventHandler OnEnded;

    public override void OnInteract()
    {
        base.OnInteract();

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LeverPull", AudioObjectType.SOUND_EFFECT);

        m_Handle.DOKill();
        m_Handle.DOLocalRotate(m_PulledRotation, m_Duration).SetEase(Ease.InOutSine).OnComplete(Pulled);
    }

    protected virtual void Pulled()
    {
        OnPulled.Send(this);
    }

    public void ResetAnimate()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LeverPullBack", AudioObjectType.SOUND_EFFECT);

        m_Handle.DOKill();
        m_Handle.DOLocalRotate(Vector3.zero, m_Duration).SetEase(Ease.InOutSine).OnComplete(() =>
        {
            SetActive(true);

            OnEnded.Send(this);
        });
    }

    protected override void DisposeSelf()
    {
        m_Handle.DOKill();

        OnPulled = null;
        OnEnded = null;

        base.DisposeSelf();
    }
}
