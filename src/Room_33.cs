/*
 * Moves a big puppet back and forth between two DOTween paths. It starts parked on path A with
 * both triggers armed. Entering a trigger disarms both and runs the puppet along that trigger's
 * path. On completion the puppet is parked on the other path and only that path's trigger is
 * armed, so the runs alternate A, B, A. The first room change reported by the room manager turns
 * off the puppet's collider.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class Room_33 : Room
{
    [Header("[Room Specific]")]
    [SerializeField]
    private Enemy_BigPuppet m_BigPuppet;
    [SerializeField]
    private DOTweenPath m_Path_A;
    [SerializeField]
    private GenericEventTrigger m_Path_A_EventTrigger;
    [SerializeField]
    private DOTweenPath m_Path_B;
    [SerializeField]
    private GenericEventTrigger m_Path_B_EventTrigger;

    protected override void PlayIn()
    {
        m_BigPuppet.SetNewPath(m_Path_A.transform);
        AddPathListeners();

        GameManager.Instance.RoomManager.OnRoomChanging += HandleRoomOnChanging;

        base.PlayIn();
    }

    private void HandleRoomOnChanging(object sender, EventArgs e)
    {
        GameManager.Instance.RoomManager.OnRoomChanging -= HandleRoomOnChanging;

        m_BigPuppet.ColliderSetActive(false);
    }

    private void HandlePathAEventOnTriggered(object sender, EventArgs e)
    {
        // Disarming both triggers keeps a second run from starting while one is still in progress.
        RemovePathListeners();

        m_BigPuppet.SetNewPath(m_Path_A.transform);
        m_BigPuppet.OnPathComplete += HandleBigPuppetOnPathAComplete;

        // The path-complete handler is subscribed before MoveTo, so the end of this run parks the
        // puppet on path B.
        m_BigPuppet.MoveTo(m_Path_A);
        m_BigPuppet.SetAnimatorTrigger("Run");
    }

    private void HandleBigPuppetOnPathAComplete(object sender, EventArgs e)
    {
        // Both completion handlers are removed, although only one was added, so neither can fire
        // twice.
        RemovePathCompleteListeners();

        // After path A, the puppet waits at path B's start, and only path B's trigger is armed.
        m_BigPuppet.SetNewPath(m_Path_B.transform);
        m_Path_B_EventTrigger.OnTriggered += HandlePathBEventOnTriggered;
    }

    private void HandlePathBEventOnTriggered(object sender, EventArgs e)
    {
        RemovePathListeners();

        m_BigPuppet.SetNewPath(m_Path_B.transform);
        m_BigPuppet.OnPathComplete += HandleBigPuppetOnPathBComplete;

        m_BigPuppet.MoveTo(m_Path_B);
        m_BigPuppet.SetAnimatorTrigger("Run");
    }

    private void HandleBigPuppetOnPathBComplete(object sender, EventArgs e)
    {
        RemovePathCompleteListeners();
        
        // Parking on path A and arming only trigger A completes the cycle.
        m_BigPuppet.SetNewPath(m_Path_A.transform);
        m_Path_A_EventTrigger.OnTriggered += HandlePathAEventOnTriggered;
    }

    private void AddPathListeners()
    {
        m_Path_A_EventTrigger.OnTriggered += HandlePathAEventOnTriggered;
        m_Path_B_EventTrigger.OnTriggered += HandlePathBEventOnTriggered;
    }

    private void RemovePathListeners()
    {
        m_Path_A_EventTrigger.OnTriggered -= HandlePathAEventOnTriggered;
        m_Path_B_EventTrigger.OnTriggered -= HandlePathBEventOnTriggered;
    }

    private void RemovePathCompleteListeners()
    {
        m_BigPuppet.OnPathComplete -= HandleBigPuppetOnPathAComplete;
        m_BigPuppet.OnPathComplete -= HandleBigPuppetOnPathBComplete;
    }

    protected override void DisposeSelf()
    {
        // Removing handlers that are not subscribed has no effect on a C# event, so this cleanup
        // works at any point in the cycle.
        RemovePathListeners();
        RemovePathCompleteListeners();

        GameManager.Instance.RoomManager.OnRoomChanging -= HandleRoomOnChanging;

        base.DisposeSelf();
    }
}
