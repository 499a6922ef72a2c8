/*
 * Hides a frenzy enemy behind a one-shot trigger: entering it plays a sound, makes the enemy rise
 * and starts the room; a room already started disposes both at once.
 */
using System;
using UnityEngine;

public class Room_35 : Room
{
	[SerializeField]
	private Enemy_Frenzy m_Frenzy;

	[SerializeField]
	private GenericEventTrigger m_FrenzyEventTrigger;

	//
	// Methods
	//
	protected override void PlayIn()
	{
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
		m_Frenzy.Dispose();
		m_FrenzyEventTrigger.Dispose();

		base.OnComplete();
	}

	//
	// Event Handlers
	//
	private void HandleFrenzyEventOnTriggered(object sender, EventArgs e)
	{
		m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;
		GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_FrenzyDisappear");
		m_Frenzy.Rise();
		StartRoom();
	}

	protected override void DisposeSelf()
	{
		// Unity's bool check skips the unsubscribe when the trigger reference is missing or its
		// object is destroyed.
		if (m_FrenzyEventTrigger)
		{
			m_FrenzyEventTrigger.OnTriggered -= HandleFrenzyEventOnTriggered;
		}

		base.DisposeSelf();
	}
}
