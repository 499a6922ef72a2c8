using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// The big puppet runs set paths instead of the nav mesh: it rides a DOTweenPath (parented to the
/// path's moving transform) or goes straight to a point. Touching the player kills.
/// </summary>
public class Enemy_BigPuppet : AbstractEnemy
{
    public event EventHandler OnPathComplete;

    public override EnemyType EnemyType { get { return EnemyType.BIG_PUPPET; } }

    protected override bool IsInstantKill { get { return true; } }

    /// <summary>
    /// Stands the puppet at the start of the path, where it waits until MoveTo runs it.
    /// </summary>
    public void SetNewPath(Transform path)
    {
        transform.SetParent(path);
        transform.localPosition = Vector3.zero;
        transform.localEulerAngles = Vector3.zero;
    }

    /// <summary>
    /// Plays the path; OnPathComplete is raised at its end.
    /// </summary>
    public void MoveTo(DOTweenPath path)
    {
        path.DOPlay();
        path.tween.OnComplete(() => OnPathComplete.Send(this));
    }

    public void MoveTo(Vector3 target, float duration)
    {
        transform.DOMove(target, duration);
    }

    public void SetAnimatorTrigger(string trigger)
    {
        m_Animator.SetTrigger(trigger);
    }

    public void ColliderSetActive(bool isActive)
    {
        m_Collider.enabled = isActive;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag != "Player" || !m_Collider.enabled)
        {
            return;
        }

        GameManager.Instance.Player.InstantKill(EnemyType);
    }

    protected override void DisposeSelf()
    {
        OnPathComplete = null;
        transform.DOKill();

        base.DisposeSelf();
    }
}
