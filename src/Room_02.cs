/*
 * Runs the room where the player takes a pistol from a dead bandit. The door is locked on entry.
 * Interacting with the bandit starts a chain of tweens that walks the player into an action pose,
 * swaps to a camera shot, then restores the player with the pop gun and shows a toast. Closing
 * that toast clears the blockage, unlocks the door and completes the room. OnComplete sets the
 * same end state directly without animation. One sequence field is reused for each stage and is
 * killed before reuse and on disposal.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_02 : Room
{
	// ───────────────────────────────────────────────────────────────────────
	// * Bandit Pop Pistol

	[Header("Bandit Pop Pistol")]
	[Header("[Room Specific]")]
	[SerializeField] Interactable m_DeadBanditInteractable;
	[SerializeField] private Transform m_DeadBandit;
	[SerializeField] private Transform m_DeadBanditEndLocation;
	[SerializeField] private GameObject m_BanditPopPistol = null;
	[SerializeField] private GameObject m_BanditActionPose = null;
	[SerializeField] private Transform m_ActionCamLocation = null;
	[Header("Door Blockage")]
	[SerializeField] Interactable_Door m_BlockedDoor;
	[SerializeField] PropBlockedDoor m_DoorBlockage;

	private Sequence m_CorkPistolSequence;

	protected override void PlayIn()
	{
		// The door stays locked until the toast handler or OnComplete unlocks it.
		m_BlockedDoor.SetLocked(true);
		m_BanditActionPose.SetActive(false);
		m_DeadBanditInteractable.OnInteracted += HandleDeadBanditOnInteracted;
		base.PlayIn();
	}

	protected override void OnComplete()
	{
		m_DeadBandit.position = m_DeadBanditEndLocation.position;
		m_BanditPopPistol.SetActive(false);
		m_BanditActionPose.SetActive(false);
		m_BlockedDoor.SetLocked(false);
		m_DoorBlockage.AutoComplete();
		base.OnComplete();
	}

	private void HandleDeadBanditOnInteracted(object sender, EventArgs e)
	{
		// Unsubscribing first means further interactions cannot restart the chain.
		m_DeadBanditInteractable.OnInteracted -= HandleDeadBanditOnInteracted;
		GameManager.Instance.AudioManager.Play("Audio/SFX/UI/SFX_Button_Press");
		m_BanditPopPistol.SetActive(false);
		// The body springs to local Y 8.78 over 3 s with an elastic overshoot, independent of the
		// sequence.
		m_DeadBandit.DOLocalMoveY(8.78f, 3.0f, false).SetEase(Ease.OutElastic);
		GameManager.Instance.Player.MoveTo(m_BanditActionPose.transform.position, 1, 350f);
		m_CorkPistolSequence?.Kill();
		m_CorkPistolSequence = DOTween.Sequence();
		// Rotation and move both start at 0 and last 0.75 s, so the sequence completes after 0.75
		// s and then calls OnCorkPistolAcquired.
		m_CorkPistolSequence.Insert(0.0f, GameManager.Instance.Player.transform.DORotate(m_BanditActionPose.transform.eulerAngles, 0.75f));
		m_CorkPistolSequence.Insert(0.0f, GameManager.Instance.Player.transform.DOMove(m_BanditActionPose.transform.position, 0.75f));
		m_CorkPistolSequence.OnComplete(OnCorkPistolAcquired);
	}

	public void OnCorkPistolAcquired()
	{
		// The posed model replaces the hidden player, whose transform is moved to the pose so it
		// reappears there later.
		m_BanditActionPose.SetActive(true);
		GameManager.Instance.Player.gameObject.SetActive(false);
		GameManager.Instance.Player.transform.position = m_BanditActionPose.transform.position;
		var _cameraTransform = GameManager.Instance.GameCamera.DetatchCamera();

		// Kills the sequence that has just completed before the same field is rebuilt for the
		// camera shot.
		m_CorkPistolSequence?.Kill();
		m_CorkPistolSequence = DOTween.Sequence();
		// Field of view takes 0.9 s, the move 1 s and the rotation 1.4 s; the callback at 4.99 s
		// holds the final shot for about 3.6 s.
		m_CorkPistolSequence.Insert(0.0f, GameManager.Instance.GameCamera.Camera.DOFieldOfView(60, 0.9f).SetEase(Ease.Linear));
		m_CorkPistolSequence.Insert(0.0f, _cameraTransform.DOMove(m_ActionCamLocation.position, 1f).SetEase(Ease.OutSine));
		m_CorkPistolSequence.Insert(0.0f, _cameraTransform.DORotate(m_ActionCamLocation.eulerAngles, 1.4f).SetEase(Ease.OutSine));
		m_CorkPistolSequence.InsertCallback(4.99f, OnActionSequenceComplete);
		GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_BanditPopPistolPickUp");
	}

	public void OnActionSequenceComplete()
	{
		m_BanditActionPose.SetActive(false);
		// The gun is given before the player object is reactivated.
		GameManager.Instance.Player.GetPopGun();
		GameManager.Instance.Player.gameObject.SetActive(true);
		GameManager.Instance.GameCamera.AttatchCamera(1);
		// The toast opens only after the field of view has eased back to 20 over 0.8 s.
		GameManager.Instance.GameCamera.Camera.DOFieldOfView(20, 0.8f).SetEase(Ease.OutSine).OnComplete(() =>
		{
			GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.CORK_SHOT)).OnPlayOutComplete += HandleToastOnPlayOutComplete;
		});
	}

	private void HandleToastOnPlayOutComplete(object sender, EventArgs e)
	{
		(sender as ToastModalController).OnPlayOutComplete -= HandleToastOnPlayOutComplete;
		// Only closing this toast clears the blockage and unlocks the door.
		m_DoorBlockage.MoveBlockage();
		m_BlockedDoor.SetLocked(false);
		CompleteRoom();
	}

	// * Dispose
	protected override void DisposeSelf()
	{
		// Unity's boolean check skips a destroyed or unassigned interactable before the handler is
		// removed.
		if (m_DeadBanditInteractable)
		{
			m_DeadBanditInteractable.OnInteracted -= HandleDeadBanditOnInteracted;
		}
		m_CorkPistolSequence?.Kill();
		m_CorkPistolSequence = null;
		base.DisposeSelf();
	}
}
