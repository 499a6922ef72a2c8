using UnityEngine;

/// <summary>
/// The Wamtor Sparkblaster's muzzle: the player fires fireworks from its position.
/// </summary>
public class Sparkblast : KMonoBehaviour
{
    [SerializeField] private ParticleSystem m_MuzzleFlash = null;

    public void Shoot()
    {
        m_MuzzleFlash.Play();
    }
}
