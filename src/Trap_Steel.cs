using System;
using UnityEngine;

/// <summary>
/// A steel trap the player sets down on the floor. The first enemy to step in it is caught: it
/// snaps shut, holds the enemy where it stands (its Hit thought, which ends in its death), and
/// raises OnHit.
/// </summary>
public class Trap_Steel : KMonoBehaviour
{
    private bool m_IsClosed;

    public event EventHandler OnHit;

    private void OnTriggerEnter(Collider other)
    {
        AbstractEnemy l_Enemy = other.GetComponentInParent<AbstractEnemy>();

        if (m_IsClosed || l_Enemy == null)
        {
            return;
        }

        m_IsClosed = true;

        GameManager.Instance.AudioManager.Play("Audio/SFX/Traps/SFX_Trap_Steel_Close_01", AudioObjectType.SOUND_EFFECT);

        l_Enemy.SetThought(AiThought.Hit);
        l_Enemy.SetAgentEnabled(false);

        OnHit.Send(this);
    }

    protected override void DisposeSelf()
    {
        OnHit = null;

        base.DisposeSelf();
    }
}
