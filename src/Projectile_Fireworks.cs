using DG.Tweening;
using UnityEngine;

/// <summary>
/// A firework from the Sparkblaster: it flies straight ahead and is gone at the end of its range.
/// </summary>
public class Projectile_Fireworks : KMonoBehaviour
{
    [SerializeField] private float m_Range = 30f;
    [SerializeField] private float m_Duration = 1f;

    public void Shoot()
    {
        transform.DOMove(transform.position + transform.forward * m_Range, m_Duration).SetEase(Ease.Linear).OnComplete(Dispose);
    }

    protected override void DisposeSelf()
    {
        transform.DOKill();

        base.DisposeSelf();
    }
}
