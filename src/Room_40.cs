/*
 * Runs a trap-station prompt room with a patrolling puppet enemy. CheckObjects gives the puppet
 * its patrol points and a waypoint starting thought on every load. If the room is not started,
 * PlayIn makes the station sparkle and listens for use. Using it shows the TRAPPING toast, and the
 * room starts only once that toast has played out.
 */
using System;
using UnityEngine;

public class Room_40 : Room
{
    [Header("Room Specific")]
    [SerializeField] private Interactable_Trap m_TrapStation;

    [Header("Enemies")]
    [SerializeField] private Enemy_Puppet m_EnemyPuppet;
    [SerializeField] private PatrolPoints m_EnemyPuppetPatrolPath;

    // INHERITED METHODS

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // Set on every load, whether or not the room has started.
        m_EnemyPuppet.SetPatrolPath(m_EnemyPuppetPatrolPath.Points);
        m_EnemyPuppet.SetStartingThought(AiThought.UseWaypoints);
    }

    protected override void PlayIn()
    {
        // A started room skips the sparkles and the prompt.
        if (m_DataVO.IsStarted == false)
        {
            m_TrapStation.SetSparklesActive(true);
            m_TrapStation.OnInteracted += HandleTrapStationOnInteracted;
        }

        base.PlayIn();
    }

    // INTERACTABLE METHODS

    private void HandleTrapStationOnInteracted(object sender, EventArgs e)
    {
        m_TrapStation.OnInteracted -= HandleTrapStationOnInteracted;
        m_TrapStation.SetSparklesActive(false);

        ToastModalController toastModalController = GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.TRAPPING));
        // StartRoom waits for this modal's play-out rather than running at once.
        toastModalController.OnPlayOutComplete += HandleToastModalOnPlayOutComplete;
    }

    private void HandleToastModalOnPlayOutComplete(object sender, EventArgs e)
    {
        // The sender is cast back so the handler comes off the same modal instance that raised the
        // event.
        ToastModalController toastModalController = sender as ToastModalController;
        toastModalController.OnPlayOutComplete -= HandleToastModalOnPlayOutComplete;

        StartRoom();
    }

    // ROOM CLEANUP

    protected override void DisposeSelf()
    {
        if (m_TrapStation) m_TrapStation.OnInteracted -= HandleTrapStationOnInteracted;

        base.DisposeSelf();
    }
}
