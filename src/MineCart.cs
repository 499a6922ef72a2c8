using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A mine cart on a straight track. Enter seats the player in it with the Wamtor Sparkblaster
/// drawn (at once when forced, else the player climbs in) and raises OnEntered; Go rolls it from
/// the start of its path to the end at its speed and raises OnEnded there.
/// </summary>
public class MineCart : KMonoBehaviour
{
    [SerializeField] private Transform m_BanditLocation;
    [SerializeField] private float m_Speed = 6f;
    [SerializeField] private float m_ClimbDuration = 1f;

    private Vector3 m_StartPoint;
    private Vector3 m_EndPoint;

    public Transform BanditLocation { get { return m_BanditLocation; } }

    /// <summary>
    /// Seconds from the start of the path to its end.
    /// </summary>
    public float PathDuration { get { return Vector3.Distance(m_StartPoint, m_EndPoint) / m_Speed; } }

    public event EventHandler OnEntered;
    public event EventHandler OnEnded;

    public void SetPath(Vector3 start, Vector3 end)
    {
        m_StartPoint = start;
        m_EndPoint = end;

        transform.position = m_StartPoint;
        transform.rotation = Quaternion.LookRotation(m_EndPoint - m_StartPoint);
    }

    public void Enter(bool force)
    {
        Player l_Player = GameManager.Instance.Player;

        l_Player.SetAgentEnabled(false);
        l_Player.SetActiveClickToMove(false);
        l_Player.transform.SetParent(m_BanditLocation);

        if (force)
        {
            Seat(true);
            return;
        }

        GameManager.Instance.AudioManager.Play("Audio/SFX/MineCart/SFX_MineCart_Activated", AudioObjectType.SOUND_EFFECT);

        l_Player.transform.DOLocalMove(Vector3.zero, m_ClimbDuration).SetEase(Ease.OutQuad).OnComplete(() =>
        {
            Seat(false);
        });
    }

    private void Seat(bool isImmediate)
    {
        Player l_Player = GameManager.Instance.Player;

        l_Player.transform.localPosition = Vector3.zero;
        l_Player.transform.localEulerAngles = Vector3.zero;
        l_Player.SetTargetRotation(l_Player.transform.localRotation);
        l_Player.EnterWamtorBarrage(isImmediate);

        OnEntered.Send(this);
    }

    public void Go()
    {
        transform.DOKill();
        transform.DOMove(m_EndPoint, PathDuration).SetEase(Ease.Linear).OnComplete(() =>
        {
            OnEnded.Send(this);
        });
    }

    protected override void DisposeSelf()
    {
        transform.DOKill();

        OnEntered = null;
        OnEnded = null;

        base.DisposeSelf();
    }
}
