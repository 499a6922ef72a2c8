using DG.Tweening;
using UnityEngine;

/// <summary>
/// A bell to ring with the cork pistol. It rings once; after that (or when AutoComplete finds it
/// rung on an earlier visit) it is no longer a target.
/// </summary>
public class Target_Bell : Target
{
    [SerializeField] private Transform m_Bell;

    public override void Hit()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_BellRing", AudioObjectType.SOUND_EFFECT);

        Sequence l_Swing = DOTween.Sequence();
        l_Swing.Insert(0f, m_Bell.DOLocalRotate(new Vector3(0f, 0f, 20f), 0.15f).SetEase(Ease.OutSine));
        l_Swing.Insert(0.15f, m_Bell.DOLocalRotate(Vector3.zero, 0.6f).SetEase(Ease.OutElastic));

        base.Hit();

        Destroy(this);
    }

    public void AutoComplete()
    {
        Destroy(this);
    }
}
