/*
 * Drives a big puppet enemy back and forth between two tween paths, A and B. Each walk starts when
 * the player enters that path's event trigger. PlayIn arms both triggers, and once a walk begins
 * both are dropped. When the puppet finishes a path, only the other path's trigger is re-armed, so
 * walks strictly alternate A, B, A. When the room starts changing, the puppet's collider is
 * switched off.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_34 : Room
{
	[Header("Room Specific")]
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

	//
	// Methods
	//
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
		// Dropping both trigger listeners stops a second walk from starting while this one runs;
		// removing a handler that is not subscribed does nothing in C#.
		RemovePathListeners();
		m_BigPuppet.SetNewPath(m_Path_A.transform);
		m_BigPuppet.OnPathComplete += HandleBigPuppetOnPathAComplete;
		m_BigPuppet.MoveTo(m_Path_A);
		m_BigPuppet.SetAnimatorTrigger("Walk");
	}

	private void HandleBigPuppetOnPathAComplete(object sender, EventArgs e)
	{
		// Only the B trigger is re-armed here, so entering A again does nothing until path B has
		// been walked.
		RemovePathCompleteListeners();
		m_BigPuppet.SetNewPath(m_Path_B.transform);
		m_Path_B_EventTrigger.OnTriggered += HandlePathBEventOnTriggered;
	}

	private void HandlePathBEventOnTriggered(object sender, EventArgs e)
	{
		RemovePathListeners();
		m_BigPuppet.SetNewPath(m_Path_B.transform);
		m_BigPuppet.OnPathComplete += HandleBigPuppetOnPathBComplete;
		m_BigPuppet.MoveTo(m_Path_B);
		m_BigPuppet.SetAnimatorTrigger("Walk");
	}

	private void HandleBigPuppetOnPathBComplete(object sender, EventArgs e)
	{
		RemovePathCompleteListeners();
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
		RemovePathListeners();
		RemovePathCompleteListeners();
		GameManager.Instance.RoomManager.OnRoomChanging -= HandleRoomOnChanging;

		base.DisposeSelf();
	}
}
