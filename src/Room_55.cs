/*
 * Runs a room where a trigger raises the Frenzy and starts the room, and hitting a bell clears a
 * blocked door, which unlocks the next room and completes this one. The bell also sends the
 * lookout out on a DOTween sequence, with a target that can send it back early. Each handler
 * unsubscribes itself on its first call, so each event acts once. DisposeSelf removes any handler
 * that never fired and kills the lookout sequence.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_55 : Room
{
    [SerializeField] private Target_Bell  m_BlockedDoorBell = default;
    [SerializeField] private PropBlockedDoor m_BlockedDoor = default;

    [Header("Frenzy")]
    [SerializeField] private Enemy_Frenzy            m_Frenzy             = default;
    [SerializeField] private GenericEventTrigger     m_FrenzyEventTrigger = default;

    [Header("Lookout")]
    [SerializeField] private NPC_Lookout    m_Lookout           = default;
    [SerializeField] private Transform      m_LookoutStartLocation = default;
    [SerializeField] private Transform      m_LookoutEndLocation = default;
    [SerializeField] private Target         m_LookoutTarget = default;

    [Header("Enemies")]
    [SerializeField] private AbstractEnemy      m_EnemyGrieves        = default;
    [SerializeField] private PatrolPoints       m_EnemyGrievesPath    = default;

    [Header("Room Specific")]
    [SerializeField] private RoomNames  m_DoorToUnlock = RoomNames.Room_56_AraknitHallway;

    private Sequence    m_LookoutSequence;
    
    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();
        CheckLockedDoor(RoomNames.Room_56_AraknitHallway);
        
        // Enemies
        m_EnemyGrieves.SetPatrolPath(m_EnemyGrievesPath.Points);
        m_EnemyGrieves.SetStartingThought(AiThought.UseWaypoints);
    }

    protected override void PlayIn()
    {
        m_BlockedDoorBell.OnHit += HandleBlockedDoorBellOnHit;

        // The lookout's agent is turned off and the lookout is parked at its start point, which is
        // where the bell's sequence moves it from.
        m_Lookout.SetAgentEnabled(false);
        m_Lookout.transform.position = m_LookoutStartLocation.position;
        
        // In a room not yet started, the Frenzy waits for its trigger. In a started room, both the
        // enemy and its trigger are removed, so the rise cannot play again.
        if (!m_DataVO.IsStarted)
        {
            m_FrenzyEventTrigger.OnTriggered += HandleFrenzyEventOnTriggered;
        }
        else
        {
            m_Frenzy.Dispose();
            m_FrenzyEventTrigger.Dispose();
        }
        
        base.PlayIn();
    }

    protected override void OnComplete()
    {
        // Completion removes the Frenzy, the lookout and its target, and calls AutoComplete on the
        // door and the bell before the base completion runs.
        m_Frenzy.Dispose();
        m_FrenzyEventTrigger.Dispose();
        m_BlockedDoor.AutoComplete();
        m_BlockedDoorBell.AutoComplete();
        m_Lookout.Dispose();
        m_LookoutTarget.Dispose();
        base.OnComplete();
    }

    protected override void DisposeSelf()
    {
        // Unity's bool check skips references that are missing or already destroyed.
        if (m_BlockedDoorBell)
        {
            m_BlockedDoorBell.OnHit                -= HandleBlockedDoorBellOnHit;
        }

        if (m_FrenzyEventTrigger)
        {
            m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;
        }
        
        KillLookoutSequence();
        
        base.DisposeSelf();
    }

    private void HandleFrenzyEventOnTriggered(object sender, EventArgs e)
    {
        m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_FrenzyDisappear",
            AudioObjectType.SOUND_EFFECT);
        m_Frenzy.Rise();
        StartRoom();
    }

    private void HandleBlockedDoorBellOnHit(object sender, EventArgs e)
    {
        m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;

        // The lookout leaves as the blockage starts to move. The door handler is attached before
        // MoveBlockage, so a completion raised during that call is still caught.
        LookoutSequence();

        m_BlockedDoor.OnComplete += HandleBlockedDoorOnComplete;
        m_BlockedDoor.MoveBlockage();
    }

    private void LookoutSequence()
    {
        // Timeline: at 0.25 s the lookout moves out over 0.45 s and arrives at 0.7 s. At 7.5 s it
        // moves back over 0.75 s and is home at 8.25 s. The target is live for that window, and
        // when the sequence ends the target is unhooked and disposed if it was never hit.
        ResetLookoutSequence();

        m_LookoutSequence.Insert(0.25f,
            m_Lookout.transform.DOMove(m_LookoutEndLocation.position, 0.45f).SetEase(Ease.OutBack, 0.3f));
        m_LookoutSequence.Insert(7.5f,
            m_Lookout.transform.DOMove(m_LookoutStartLocation.position, 0.75f).SetEase(Ease.InBack, 0.3f));
        
        m_LookoutTarget.OnHit += HandleLookoutTargetOnHit;
        m_LookoutTarget.gameObject.SetActive(true);
        m_LookoutSequence.OnComplete(() =>
        {
            m_LookoutTarget.OnHit -= HandleLookoutTargetOnHit;
            m_LookoutTarget.Dispose();
        });
    }

    private void HandleLookoutTargetOnHit(object sender, EventArgs e)
    {
        m_LookoutTarget.OnHit -= HandleLookoutTargetOnHit;
        m_LookoutTarget.Dispose();
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Cork_Impact",
            AudioObjectType.SOUND_EFFECT);
        InteruptLookoutSequence();
    }

    private void InteruptLookoutSequence()
    {        
        // Killing the old sequence drops its scheduled 7.5 s return. The new sequence starts the
        // trip home at 0.15 s and ends it at 0.4 s.
        ResetLookoutSequence();
        m_LookoutSequence.Insert(0.15f,
            m_Lookout.transform.DOMove(m_LookoutStartLocation.position, 0.25f).SetEase(Ease.Linear));
    }

    private void HandleBlockedDoorOnComplete(object sender, EventArgs e)
    {
        m_BlockedDoor.OnComplete -= HandleBlockedDoorOnComplete;
        UnlockRoom(m_DoorToUnlock);
        CompleteRoom();
    }

    private void ResetLookoutSequence()
    {
        // The previous sequence is killed first, so two timelines never drive the lookout's
        // transform at once.
        KillLookoutSequence();
        
        m_LookoutSequence = DOTween.Sequence();
    }
    
    /// <summary>
    /// Kills the sequence if set, then clears the field; calling this with no sequence is
    /// harmless.
    /// </summary>
    private void KillLookoutSequence()
    {
        m_LookoutSequence?.Kill();
        m_LookoutSequence = null;
    }

    #endregion
}
