using System;
using UnityEngine;

/// <summary>
/// A wall of projectile targets across the track: when every one of them is down the wall falls
/// and TargetsOnHit is raised.
/// </summary>
public class Target_ProjectileWall : KMonoBehaviour
{
    [SerializeField] private Target_Projectile[] m_Targets;

    private int m_TargetsHit;

    public event EventHandler TargetsOnHit;

    public override void Awake()
    {
        base.Awake();

        for (int i = 0; i < m_Targets.Length; i++)
        {
            m_Targets[i].TargetOnHit += HandleTargetOnHit;
        }
    }

    private void HandleTargetOnHit(object sender, EventArgs e)
    {
        (sender as Target_Projectile).TargetOnHit -= HandleTargetOnHit;

        m_TargetsHit++;

        if (m_TargetsHit >= m_Targets.Length)
        {
            GameManager.Instance.AudioManager.Play("Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittargetyay01", AudioObjectType.SOUND_EFFECT);

            TargetsOnHit.Send(this);

            gameObject.SetActive(false);
        }
    }

    protected override void DisposeSelf()
    {
        TargetsOnHit = null;

        base.DisposeSelf();
    }
}
