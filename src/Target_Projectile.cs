using System;

/// <summary>
/// A target for the Wamtor Sparkblaster's fireworks: a hit knocks it down and raises TargetOnHit.
/// </summary>
public class Target_Projectile : Target
{
    private bool m_IsHit;

    public event EventHandler TargetOnHit;

    public override void Hit()
    {
        if (m_IsHit)
        {
            return;
        }

        m_IsHit = true;

        GameManager.Instance.AudioManager.Play("Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittarget01", AudioObjectType.SOUND_EFFECT);

        TargetOnHit.Send(this);

        base.Hit();

        gameObject.SetActive(false);
    }

    /// <summary>
    /// For targets knocked down on an earlier run.
    /// </summary>
    public void AutoComplete()
    {
        m_IsHit = true;

        gameObject.SetActive(false);
    }

    protected override void DisposeSelf()
    {
        TargetOnHit = null;

        base.DisposeSelf();
    }
}
