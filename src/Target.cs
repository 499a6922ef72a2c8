using System;
using UnityEngine;

/// <summary>
/// Something to shoot in cork-shot aim. While the player aims, the HUD puts a UITarget over it;
/// clicking that UITarget hits it.
/// </summary>
public class Target : KMonoBehaviour
{
    [SerializeField] private bool m_HasTargetIcon = true;

    public bool HasTargetIcon { get { return m_HasTargetIcon; } }

    public event EventHandler OnHit;

    public virtual void Hit()
    {
        OnHit.Send(this);
    }

    /// <summary>
    /// Called by its UITarget when that goes away.
    /// </summary>
    public virtual void Clear()
    {
    }

    protected override void DisposeSelf()
    {
        OnHit = null;

        // A target that goes away takes its UITarget with it.
        GameManager.Instance.RemoveTarget(this);

        base.DisposeSelf();
    }
}
