/*
 * Runs a barrel-knocking puzzle that reveals a keyman guarding a door. Barrels must be knocked in
 * the order of the serialized array, and a full correct sequence raises a blocker, shows the real
 * door and keyman, and starts the room. Using the locked door then either takes 100 bandit bucks
 * and completes the room after the keyman's line, or plays a random greeting and re-arms the door
 * when it ends. PlayIn and OnComplete set door, keyman and blocker to match the saved state.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class Room_36 : Room
{
	[Serializable]
	public class Barrels
	{
		/// <summary>
		/// Knocking plays the knock clip numbered ID + 1, so ID 0 uses suffix 01; knocked IDs are
		/// compared against this array's order.
		/// </summary>
		public int ID;

		public Interactable Barrel;

		public Barrels()
		{
		}
	}

	[Header("[Room Specific]")]
	[SerializeField]
	private Animator m_Keyman;

	[SerializeField]
	private Interactable_Door m_KeymanDoor;

	[SerializeField]
	private GameObject m_FakeKeymanDoor;

	[SerializeField]
	private Transform m_KeymanDoorBlocker;

	[SerializeField]
	private Barrels[] m_Barrels;

	[Header("Cork Shot")]
	[SerializeField]
	private Interactable_Lever_CorkShot m_Lever;

	[SerializeField]
	private RoomNames[] m_CorkShotRooms;

	private AudioClip[] m_KeymanAudioClips;

	private AudioObject m_KeymanAudioObject;

	private AudioClip m_CurrentKeymanClip;

	/// <summary>
	/// Index of the last picked greeting clip, set by GetRandomClip; the same index selects the
	/// subtitle text, so the subtitle table needs an entry for every clip index.
	/// </summary>
	private int m_GreetingIndex;

	/// <summary>
	/// IDs knocked so far in this attempt, cleared on a wrong knock.
	/// </summary>
	private List<int> m_BarrelIDs = new List<int>();

	//
	// Methods
	//
	public override void Init(object _data)
	{
		base.Init(_data);
		m_KeymanAudioClips = GameManager.Instance.AssetManager.GetAssets<AudioClip>("Audio/DIA/Keyman/Greetings");
	}

	protected override void CheckObjects()
	{
		base.CheckObjects();

		for (int i = 0; i < m_Barrels.Length; i++)
		{
			m_Barrels[i].Barrel.OnInteracted += HandleBarrelOnInteracted;
		}

		m_Keyman.gameObject.SetActive(false);
		m_KeymanDoor.SetLocked(true);
		// The keyman conversation is driven by the door's OnLocked event, not by interacting with
		// the keyman.
		m_KeymanDoor.OnLocked += HandleKeymanDoorOnInteracted;

		if (m_Lever.IsActive)
		{
			m_Lever.AttachRooms(m_CorkShotRooms);
		}
	}

	protected override void PlayIn()
	{
		m_KeymanDoor.gameObject.SetActive(m_DataVO.IsStarted);
		m_FakeKeymanDoor.SetActive(!m_DataVO.IsStarted);
		m_KeymanDoor.SetActive(m_DataVO.IsStarted);
		m_KeymanDoor.SetSilent(m_DataVO.IsStarted);
		m_Keyman.gameObject.SetActive(m_DataVO.IsStarted);

		if (m_DataVO.IsStarted)
		{
			// Jumps the blocker straight to the raised position the puzzle's tween ends at.
			m_KeymanDoorBlocker.localPosition += Vector3.up * 3f;
		}

		base.PlayIn();
	}

	protected override void OnComplete()
	{
		m_FakeKeymanDoor.SetActive(false);
		m_KeymanDoor.gameObject.SetActive(true);
		m_Keyman.gameObject.SetActive(false);
		m_KeymanDoor.SetActive(true);
		m_KeymanDoor.SetLocked(false);
		m_KeymanDoorBlocker.localPosition += Vector3.up * 3f;

		base.OnComplete();
	}

	private void HandleKeymanDoorOnInteracted(object sender, EventArgs e)
	{
		m_KeymanDoor.OnLocked -= HandleKeymanDoorOnInteracted;
		m_KeymanDoor.SetActive(false);

		if (!m_DataVO.IsComplete)
		{
			// Paying costs exactly 100 bucks and needs at least that much; 150 leaves 50, while 99
			// falls through to a greeting.
			if (GameManager.Instance.GameData.CurrentSaveFile.Stats.TotalBanditBucks >= 100)
			{
				GameManager.Instance.GameData.CurrentSaveFile.Stats.TotalBanditBucks -= 100;

				m_Keyman.transform.DOMoveZ(2f, 1.5f).SetEase(Ease.InCubic).SetRelative(true).OnComplete(delegate
				{
					m_Keyman.gameObject.SetActive(false);
				});

				m_KeymanAudioObject = GameManager.Instance.AudioManager.Play("Audio/DIA/Keyman/DIA_Keyman_ComeOnIn");

				// Subtitle time is the clip length minus 0.25 seconds, so a 3-second line shows
				// for 2.75 seconds.
				GameManager.Instance.ShowSubtitles("Как много Баксов Бандита! Заходи!", m_KeymanAudioObject.AudioClip.length - 0.25f, false);
				m_KeymanAudioObject.OnComplete += HandleKeymanBanditBucksOnComplete;

				return;
			}
			else
			{
				// A greeting only starts when none is playing, so repeated door use during one
				// does not overlap clips.
				if (!m_KeymanAudioObject)
				{
					m_Keyman.SetTrigger("Alert");
					m_CurrentKeymanClip = GetRandomClip();
					m_KeymanAudioObject = GameManager.Instance.AudioManager.Play(m_CurrentKeymanClip);

					GameManager.Instance.ShowSubtitles(SubtitleConstants.KEYMAN_GREETINGS[m_GreetingIndex], m_KeymanAudioObject.AudioClip.length - 0.25f, false);

					m_KeymanAudioObject.OnComplete += HandleKeymanAudioObjectOnComplete;
				}
			}
		}
	}

	private void HandleKeymanBanditBucksOnComplete(object sender, EventArgs e)
	{
		m_KeymanAudioObject.OnComplete -= HandleKeymanBanditBucksOnComplete;

		m_KeymanDoor.SetActive(true);
		m_KeymanDoor.SetLocked(false);
		CompleteRoom();
	}

	private void HandleKeymanAudioObjectOnComplete(object sender, EventArgs e)
	{
		m_KeymanAudioObject.OnComplete -= HandleKeymanAudioObjectOnComplete;

		if (m_KeymanAudioObject)
		{
			m_KeymanAudioObject.Clear();
			m_KeymanAudioObject = null;
		}

		m_KeymanDoor.OnLocked += HandleKeymanDoorOnInteracted;
		m_KeymanDoor.SetActive(true);
	}

	private void HandleBarrelOnInteracted(object sender, EventArgs e)
	{
		Interactable interactable = sender as Interactable;
		interactable.SetActive(true);

		for (int i = 0; i < m_Barrels.Length; i++)
		{
			Barrels barrels = m_Barrels[i];

			if (barrels.Barrel == interactable)
			{
				GameManager.Instance.AudioManager.Play("Audio/SFX/BarrelKnock/SFX_Barrel_Knock_0" + (barrels.ID + 1));
				m_BarrelIDs.Add(barrels.ID);
				break;
			}
		}

		// Each knocked ID at position j must equal the ID of the j-th array entry; with IDs
		// [2,0,1], knocking 2 then 0 passes, but knocking 0 first clears the history.
		bool isSequenceCorrect = true;

		for (int j = 0; j < m_BarrelIDs.Count; j++)
		{
			if (j < m_Barrels.Length && m_Barrels[j].ID != m_BarrelIDs[j])
			{
				m_BarrelIDs.Clear();
				isSequenceCorrect = false;
			}
		}

		if (isSequenceCorrect && !m_DataVO.IsStarted && m_BarrelIDs.Count == m_Barrels.Length)
		{
			m_FakeKeymanDoor.SetActive(false);
			m_KeymanDoor.gameObject.SetActive(true);
			m_Keyman.gameObject.SetActive(true);

			GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp");

			// The door is only made usable and silenced once the blocker finishes rising three
			// units over three seconds.
			m_KeymanDoorBlocker.DOLocalMove(m_KeymanDoorBlocker.localPosition + Vector3.up * 3f, 3f).OnComplete(delegate
			{
				m_KeymanDoor.SetActive(true);
				m_KeymanDoor.SetSilent(true);
			});

			StartRoom();
		}
	}

	private AudioClip GetRandomClip()
	{
		// Draws random indices until the clip differs from the one last played, giving up after as
		// many retries as there are clips, so with a single clip it always repeats.
		m_GreetingIndex = UnityEngine.Random.Range(0, m_KeymanAudioClips.Length);
		AudioClip audioClip = m_KeymanAudioClips[m_GreetingIndex];

		for (int i = 0; i < m_KeymanAudioClips.Length; i++)
		{
			if (audioClip != m_CurrentKeymanClip)
			{
				break;
			}

			m_GreetingIndex = UnityEngine.Random.Range(0, m_KeymanAudioClips.Length);
			audioClip = m_KeymanAudioClips[m_GreetingIndex];
		}

		return audioClip;
	}

	protected override void DisposeSelf()
	{
		if (m_KeymanDoor)
		{
			m_KeymanDoor.OnLocked -= HandleKeymanDoorOnInteracted;
		}

		for (int i = 0; i < m_Barrels.Length; i++)
		{
			m_Barrels[i].Barrel.OnInteracted -= HandleBarrelOnInteracted;
		}

		m_KeymanDoorBlocker?.DOKill();

		m_KeymanAudioObject?.Clear();
		m_KeymanAudioObject = null;

		m_KeymanAudioClips = null;
		m_CurrentKeymanClip = null;

		if (m_BarrelIDs != null)
		{
			m_BarrelIDs.Clear();
			m_BarrelIDs = null;
		}

		base.DisposeSelf();
	}
}
