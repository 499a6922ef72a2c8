/*
 * Keeps the Araknit hidden until the player reaches a trigger on a first visit. It then plays a
 * sound, shows the Araknit, tweens its local Y to 10 over 3 seconds and starts the room. The
 * room's note shows its text each time it is interacted with.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_56 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private GenericEventTrigger m_AraknitEventTrigger = default;
    [SerializeField] private Transform           m_Araknit             = default;

    [Header("Notes")]
    [SerializeField] private Interactable_Note m_Note     = default;
    [SerializeField] private NoteDataID        m_NoteData = NoteDataID.LOOKOUT_YIKES;

    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();
        m_Araknit.gameObject.SetActive(false);

        m_Note.SetNoteData(m_NoteData);
        m_Note.OnInteracted += HandleNoteOnInteracted;
    }

    protected override void PlayIn()
    {
        // A room that has already started skips the reveal by removing the trigger.
        if (m_DataVO.IsStarted)
        {
            m_AraknitEventTrigger.Dispose();
        }
        else
        {
            m_AraknitEventTrigger.OnTriggered += HandleAraknitEventOnTriggered;
        }

        base.PlayIn();
    }

    protected override void DisposeSelf()
    {
        if (m_Note)
        {
            m_Note.OnInteracted -= HandleNoteOnInteracted;
        }

        if (m_AraknitEventTrigger)
        {
            m_AraknitEventTrigger.OnTriggered -= HandleAraknitEventOnTriggered;
        }

        // Kills any Araknit tween that is still running, so none outlives the room.
        m_Araknit.DOKill();

        base.DisposeSelf();
    }

    private void HandleNoteOnInteracted(object sender, EventArgs e)
    {
        m_Note.ShowNote();
    }

    private void HandleAraknitEventOnTriggered(object sender, EventArgs e)
    {
        m_AraknitEventTrigger.OnTriggered -= HandleAraknitEventOnTriggered;
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_AraknitTease",
            AudioObjectType.SOUND_EFFECT);
        m_Araknit.gameObject.SetActive(true);
        // Any earlier tween is killed before the new move, so two tweens never compete for the
        // same transform.
        m_Araknit.DOKill();
        m_Araknit.DOLocalMoveY(10f, 3f).SetEase(Ease.Linear);
        StartRoom();
    }

    #endregion
}
