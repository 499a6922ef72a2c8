/*
 * On the first visit, PlayIn starts the room, plays the entry music and arms a stay-alert trigger;
 * later visits dispose of that trigger. The room completes on any visit where
 * HasKey(m_RoomToUnlock) is true, after a dialogue line.
 */
using DG.Tweening;
using UnityEngine;

public class Room_17 : Room
{
    [Header("Room Specific")]
    [SerializeField] private RoomNames m_RoomToUnlock = RoomNames.Room_29_MineEntry;
    [SerializeField] private GenericEventTrigger m_StayAlertEventTrigger;

    protected override void PlayIn()
    {
        // Unstarted rooms get the trigger and music; StartRoom then makes later visits take the
        // Dispose branch.
        if (!m_DataVO.IsStarted)
        {
            m_StayAlertEventTrigger.OnTriggered += HandleStayAlertEventOnTriggered;

            GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_EnterTheWild", AudioObjectType.MUSIC);

            StartRoom();
        }
        else
        {
            m_StayAlertEventTrigger.Dispose();
        }

        // This check is separate from the start branch, so one PlayIn call can both start and
        // complete the room.
        if (HasKey(m_RoomToUnlock))
        {
            GameManager.Instance.AudioManager.Play("Audio/DIA/Penny/DIA_Penny_Creep_02", AudioObjectType.SOUND_EFFECT);

            CompleteRoom();
        }

        base.PlayIn();
    }

    private void HandleStayAlertEventOnTriggered(object sender, System.EventArgs e)
    {
        m_StayAlertEventTrigger.OnTriggered -= HandleStayAlertEventOnTriggered;

        // The player's path is cancelled before the toast so movement stops while the warning
        // shows.
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.UIManager.Show<Game.Modals.ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.STAY_ALERT));
    }

    protected override void DisposeSelf()
    {
        if (m_StayAlertEventTrigger)
            m_StayAlertEventTrigger.OnTriggered -= HandleStayAlertEventOnTriggered;

        base.DisposeSelf();
    }
}
