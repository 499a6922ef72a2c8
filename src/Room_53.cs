/*
 * Sets one enemy on a waypoint patrol and stages a one-time frenzy rise. In a room that is not yet
 * started, crossing the trigger raises the frenzy and starts the room. In a started or completed
 * room, the frenzy and its trigger are disposed instead.
 */
using System;
using UnityEngine;

public class Room_53 : Room {

    [SerializeField, Header("Enemies"), Header("Room Specific")]
    private AbstractEnemy m_EnemyGrieves = null;

    [SerializeField]
    private PatrolPoints m_EnemyGrievesPath = null;

    // Frenzy
    [SerializeField, Header("Frenzy")]
    private Enemy_Frenzy m_Frenzy = null;

    [SerializeField]
    private GenericEventTrigger m_FrenzyEventTrigger = null;

    protected override void CheckObjects() {
        base.CheckObjects();

        m_EnemyGrieves.SetPatrolPath(m_EnemyGrievesPath.Points);
        m_EnemyGrieves.SetStartingThought(AiThought.UseWaypoints);
    }

    protected override void PlayIn() {

        // Only an unstarted room arms the trigger; otherwise both objects are removed on entry.
        if (!m_DataVO.IsStarted) {

            m_FrenzyEventTrigger.OnTriggered += HandleFrenzyEventOnTriggered;
        } else {

            m_Frenzy.Dispose();
            m_FrenzyEventTrigger.Dispose();
        }

        base.PlayIn();
    }

    protected override void OnComplete() {

        m_Frenzy.Dispose();
        m_FrenzyEventTrigger.Dispose();

        base.OnComplete();
    }

    private void HandleFrenzyEventOnTriggered(object sender, EventArgs e) {

        // The trigger unhooks itself, plays the disappear sound and raises the frenzy before
        // starting the room.
        m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_FrenzyDisappear", AudioObjectType.SOUND_EFFECT);

        m_Frenzy.Rise();

        StartRoom();
    }

    protected override void DisposeSelf() {

        // Unity null check, since the trigger may already be disposed by PlayIn or OnComplete.
        if (m_FrenzyEventTrigger) {

            m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;
        }

        base.DisposeSelf();
    }
}
