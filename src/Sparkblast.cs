using UnityEngine;

/// <summary>
/// The Wamtor Sparkblaster's muzzle: in the Wamtor barrage a click fires a firework from its
/// position.
/// </summary>
public class Sparkblast : KMonoBehaviour
{
    [SerializeField] private ParticleSystem m_MuzzleFlash = null;

    public void Update()
    {
        if (GameManager.Instance.isPaused || !GameManager.Instance.Player.CanShootWamtor)
        {
            return;
        }

        if (Input.GetMouseButtonDown(0))
        {
            GameManager.Instance.Player.ShootWamtor();
        }
    }

    public void Shoot()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/Sparkblaster/Fire/sfx_sparkblaster_fire01", AudioObjectType.SOUND_EFFECT);

        m_MuzzleFlash.Play();
    }
}
