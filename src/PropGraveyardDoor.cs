using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// The graveyard's double gate: Open swings both wings out and raises OnOpened when they are
/// open; AutoComplete leaves them open at once.
/// </summary>
public class PropGraveyardDoor : KMonoBehaviour
{
    [SerializeField] private Transform m_LeftDoor;
    [SerializeField] private Transform m_RightDoor;
    [SerializeField] private float m_OpenAngle = 100f;
    [SerializeField] private float m_Duration = 2f;

    public event EventHandler OnOpened;

    public void Open()
    {
        m_LeftDoor.DOLocalRotate(new Vector3(0f, -m_OpenAngle, 0f), m_Duration).SetEase(Ease.InOutSine);
        m_RightDoor.DOLocalRotate(new Vector3(0f, m_OpenAngle, 0f), m_Duration).SetEase(Ease.InOutSine).OnComplete(() =>
        {
            OnOpened.Send(this);
        });
    }

    public void AutoComplete()
    {
        m_LeftDoor.localEulerAngles = new Vector3(0f, -m_OpenAngle, 0f);
        m_RightDoor.localEulerAngles = new Vector3(0f, m_OpenAngle, 0f);
    }

    protected override void DisposeSelf()
    {
        m_LeftDoor.DOKill();
        m_RightDoor.DOKill();

        OnOpened = null;

        base.DisposeSelf();
    }
}
