using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// The rubble in front of a door: MoveBlockage sinks it out of the way and raises OnComplete when
/// it is clear; AutoComplete puts it there at once.
/// </summary>
public class PropBlockedDoor : KMonoBehaviour
{
    [SerializeField] private Transform m_Blockage;
    [SerializeField] private Vector3 m_ClearedOffset = new Vector3(0f, -4f, 0f);
    [SerializeField] private float m_Duration = 2f;

    private Vector3 m_StartPosition;

    public event EventHandler OnComplete;

    public override void Awake()
    {
        base.Awake();

        m_StartPosition = m_Blockage.localPosition;
    }

    public void MoveBlockage()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp", AudioObjectType.SOUND_EFFECT);

        m_Blockage.DOKill();
        m_Blockage.DOLocalMove(m_StartPosition + m_ClearedOffset, m_Duration).SetEase(Ease.InOutSine).OnComplete(() =>
        {
            OnComplete.Send(this);
        });
    }

    public void AutoComplete()
    {
        m_Blockage.DOKill();
        m_Blockage.localPosition = m_StartPosition + m_ClearedOffset;
    }

    protected override void DisposeSelf()
    {
        m_Blockage.DOKill();

        OnComplete = null;

        base.DisposeSelf();
    }
}
