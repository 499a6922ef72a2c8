/*
 * Plays a random greeting with its subtitle each time the separate greeting Interactable is used.
 * HandleGreetingInteractableOnInteracted unsubscribes itself, so one greeting plays at a time.
 * When the clip completes, the NPC goes idle and EnableGreetings re-subscribes, but only if
 * greetings are still enabled. GetRandomClip tries to avoid repeating the previous clip.
 */
using System;
using UnityEngine;

public class NPC_Undertaker : AbstractNPC
{
	/// <summary>
	/// Records whether EnableGreetings or DisableGreetings was called last; the audio-complete
	/// handler checks it before re-arming.
	/// </summary>
	private bool m_HasGreetings;

	[SerializeField] private Interactable m_GreetingInteractable;

	private AudioClip[] m_GreetingAudioClips;

	private AudioClip m_CurrentGreetingClip;
	/// <summary>
	/// Set by GetRandomClip and used to pick the subtitle, so clips and UNDERTAKER_GREETINGS must
	/// share the same order.
	/// </summary>
	private int       m_GreetingIndex;

	//================================================================================================================
	#region Start
	//================================================================================================================
	public override void Start()
	{
		base.Start();

		m_GreetingAudioClips = GameManager.Instance.AssetManager.GetAssets<AudioClip>("Audio/DIA/Undertaker/Greetings");
	}
	#endregion
	//================================================================================================================
	#region Greetings
	//================================================================================================================
	public override void EnableGreetings()
	{
		m_HasGreetings = true;
		m_GreetingInteractable.SetActive(true);
		// Removed before it is added, so repeated enable cycles don't stack handlers.
		m_GreetingInteractable.OnInteracted -= HandleGreetingInteractableOnInteracted;
		m_GreetingInteractable.OnInteracted += HandleGreetingInteractableOnInteracted;
	}

	public override void DisableGreetings()
	{
		m_HasGreetings = false;
		// Only hides the interactable; any subscription stays in place, but the completion handler
		// will no longer re-arm it.
		m_GreetingInteractable.SetActive(false);
	}

	private void HandleGreetingInteractableOnInteracted(object sender, EventArgs e)
	{
		// Unsubscribing here blocks a second greeting from starting until the current clip
		// completes.
		m_GreetingInteractable.OnInteracted -= HandleGreetingInteractableOnInteracted;

		Talk();

		m_CurrentGreetingClip = GetRandomClip();
		AudioObject _AudioObject = GameManager.Instance.AudioManager.Play(m_CurrentGreetingClip, AudioObjectType.SOUND_EFFECT);
		_AudioObject.OnComplete += HandleGreetingAudioOnComplete;

		GameManager.Instance.ShowSubtitles(SubtitleConstants.UNDERTAKER_GREETINGS[m_GreetingIndex], (_AudioObject.AudioClip.length - 0.25f));
	}

	/// <summary>
	/// When the line finishes, returns to idle and re-arms the greeting for the next interaction,
	/// unless greetings were disabled meanwhile.
	/// </summary>
	private void HandleGreetingAudioOnComplete(object sender, EventArgs e)
	{
		(sender as AudioObject).OnComplete -= HandleGreetingAudioOnComplete;

		Idle();
		if (m_HasGreetings)
		{
			EnableGreetings();
		}
	}
	#endregion
	//================================================================================================================
	#region Utility
	//================================================================================================================
	private AudioClip GetRandomClip()
	{
		// The loop redraws up to Length times while the pick equals the previous clip, so a repeat
		// is unlikely but still possible; with one clip it is always the same clip. On the first
		// call the previous clip is null, so the first pick is kept.
		m_GreetingIndex = UnityEngine.Random.Range(0, m_GreetingAudioClips.Length);
		AudioClip _AudioClip = m_GreetingAudioClips[m_GreetingIndex];
		for(int i = 0; i < m_GreetingAudioClips.Length; ++i)
		{
			if(_AudioClip != m_CurrentGreetingClip)
			{
				break;
			}

			m_GreetingIndex = UnityEngine.Random.Range(0, m_GreetingAudioClips.Length);
			_AudioClip      = m_GreetingAudioClips[m_GreetingIndex];
		}

		return _AudioClip;
	}
	#endregion
	//================================================================================================================
}
