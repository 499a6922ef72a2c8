using DG.Tweening;
using UnityEngine;

/// <summary>
/// A firework from the Sparkblaster: it flies to what the camera aims at, within its range, and
/// knocks down a projectile target it meets; else it flies straight ahead and is gone at the end
/// of its range.
/// </summary>
public class Projectile_Fireworks : KMonoBehaviour
{
    [SerializeField] private float m_Range = 30f;
    [SerializeField] private float m_Duration = 1f;

    private Target_Projectile m_Target;

    public void Shoot()
    {
        Transform l_Camera = GameManager.Instance.GameCamera.Camera.transform;
        Vector3 l_End = transform.position + transform.forward * m_Range;
        float l_Duration = m_Duration;

        if (Physics.Raycast(l_Camera.position, l_Camera.forward, out RaycastHit l_Hit, m_Range))
        {
            m_Target = l_Hit.transform.GetComponentInParent<Target_Projectile>();
            l_End = l_Hit.point;
            l_Duration = m_Duration * Vector3.Distance(transform.position, l_End) / m_Range;
        }

        transform.DOMove(l_End, l_Duration).SetEase(Ease.Linear).OnComplete(Explode);
    }

    private void Explode()
    {
        if (m_Target)
        {
            m_Target.Hit();
        }

        GameManager.Instance.AudioManager.Play("Audio/SFX/Sparkblaster/Explode/sfx_sparkblaster_explode01", AudioObjectType.SOUND_EFFECT);

        Dispose();
    }

    protected override void DisposeSelf()
    {
        transform.DOKill();

        m_Target = null;

        base.DisposeSelf();
    }
}
