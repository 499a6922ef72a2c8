/*
 * Runs a room whose only event is a jump scare. On entry, the scare source moves to the x of a
 * randomly chosen location while keeping its own y and z, and the shadow is hidden. When the
 * trigger fires, the shadow appears and slides along world z with a camera shake and a sound, then
 * hides again. The room completes as soon as the scare starts, without waiting for the animation.
 */
using DG.Tweening;
using UnityEngine;

public class Room_05 : Room
{
    [Header("[Event] - Jump Scare!")]
    [Header("[Room Specific]"), SerializeField]
    private GenericEventTrigger m_JumpScareEventTrigger = null;
    [SerializeField]
    private Transform m_JumpScareSource = null;
    [SerializeField]
    private Transform[] m_JumpScareLocations = null;
    [SerializeField]
    private Transform m_ShadowTransform = null;

    private Sequence m_JumpScareSequence = null;

    protected override void PlayIn()
    {
        m_ShadowTransform.gameObject.SetActive(false);

        // Only x is taken from the chosen location.
        Vector3 position = m_JumpScareSource.position;

        // The int overload's upper bound is exclusive, so with 3 locations the index is 0, 1 or 2.
        int randomIndex = Random.Range(0, m_JumpScareLocations.Length);
        position.x = m_JumpScareLocations[randomIndex].position.x;

        m_JumpScareSource.position = position;

        m_JumpScareEventTrigger.OnTriggered += HandleJumpScareEventTriggerOnTriggered;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Disposes the trigger, so a completed room never plays the scare.
        m_JumpScareEventTrigger.Dispose();

        base.OnComplete();
    }

    private void HandleJumpScareEventTriggerOnTriggered(object sender, System.EventArgs e)
    {
        m_JumpScareEventTrigger.OnTriggered -= HandleJumpScareEventTriggerOnTriggered;

        m_ShadowTransform.gameObject.SetActive(true);

        // Shake Camera
        GameManager.Instance.GameCamera.ShakeCamera(0.4f, 0.5f, 10, 90f);

        // Play SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_JumpScare_01");

        // Animation
        m_JumpScareSequence?.Kill();
        m_JumpScareSequence = DOTween.Sequence();

        // Moves to world z of -2.5 in 0.6 s at constant speed, then the completion callback hides
        // the shadow.
        m_JumpScareSequence.Insert(0f, m_ShadowTransform.DOMoveZ(-2.5f, 0.6f).SetEase(Ease.Linear));

        m_JumpScareSequence.OnComplete(delegate
        {
            m_ShadowTransform.gameObject.SetActive(false);
        });

        CompleteRoom();
    }

    protected override void DisposeSelf()
    {
        if (m_JumpScareEventTrigger)
            m_JumpScareEventTrigger.OnTriggered -= HandleJumpScareEventTriggerOnTriggered;

        // Killing the sequence stops a pending OnComplete from touching the shadow after disposal.
        m_JumpScareSequence?.Kill();
        m_JumpScareSequence = null;

        base.DisposeSelf();
    }
}
