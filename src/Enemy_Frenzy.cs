using UnityEngine;

/// <summary>
/// The frenzy: a scare that lies still until its room makes it rise.
/// </summary>
public class Enemy_Frenzy : KMonoBehaviour
{
    [SerializeField] private Animator m_Animator = null;

    public void Rise()
    {
        m_Animator.SetTrigger(AiAnimations.RISE);
    }

    protected override void DisposeSelf()
    {
        m_Animator = null;

        base.DisposeSelf();
    }
}
