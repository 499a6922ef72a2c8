/*
 * Drives a room where the audience figures march in an endless loop and a trigger lights the
 * posters one by one and completes the room. Init records the audience's origin before anything
 * plays. PlayIn and OnComplete both restart the march and switch the lights off or on
 * respectively. OnComplete also picks between the bandit poster and an easter egg, shown only when
 * the save's stats hold the key of a configured room. Triggering the easter egg sets an
 * achievement and adds an outfit to the save if it is not already there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

public class Room_03 : Room
{
	// ───────────────────────────────────────────────────────────────────────
	// * Poster Lights
	[Header("[Event] - Poster Lights")]
	[Header("[Room Specific]")]
	[SerializeField] GenericEventTrigger m_PosterLightsTrigger;
	[SerializeField] GameObject[] m_Lights;

	private Sequence m_PosterLightSequence;

	//───────────────────────────────────────────────────────────────────────────
	[Header("[Animation] - Audiance March")]
	[SerializeField] Transform m_AudienceMembers;

	/// <summary>
	/// Origin and target differ only on X, by -0.8, and are computed once in InitAudienceMarch.
	/// </summary>
	private Vector3 m_OriginPosition;
	private Vector3 m_AnimationPosition;
	private Sequence m_AudienceMarchSequence;

	[Header("Easter Egg")]
	[SerializeField] GameObject m_BanditPoster;
	[SerializeField] GameObject m_EasterEgg;
	[SerializeField] GenericEventTrigger m_EasterEggEventTrigger;
	[SerializeField] OutfitPackageType m_OutfitPackage = OutfitPackageType.THEMEATLY;
	[SerializeField] RoomNames m_EasterEggUnlockedRoom = RoomNames.Room_62_Finale;


	//───────────────────────────────────────────────────────────────────────────
	public override void Init(object _data)
	{
		// Origin is captured once in Init, before the room's PlayIn or OnComplete starts the march;
		// DOAudienceMarch resets to it each loop so drift cannot accumulate.
		InitAudienceMarch();
		base.Init(_data);
	}

	protected override void PlayIn()
	{
		DOAudienceMarch();
		for (int i = 0; i < m_Lights.Length; i++)
		{
			m_Lights[i].SetActive(false);
		}

		m_PosterLightsTrigger.OnTriggered += HandlePosterLightsOnTriggered;
		m_EasterEgg.SetActive(false);
		base.PlayIn();
	}

	protected override void OnComplete()
	{
		DOAudienceMarch();
		for (int i = 0; i < m_Lights.Length; i++)
		{
			m_Lights[i].SetActive(true);
		}

		// The poster trigger is disposed on completion, since the lights are already on.
		m_PosterLightsTrigger.Dispose();

		// If the check fails, the easter egg trigger is disposed, so it cannot fire later.
		if (CheckEasterEgg() == true)
		{
			m_BanditPoster.SetActive(false);
			m_EasterEgg.SetActive(true);
			m_EasterEggEventTrigger.OnTriggered += HandleEasterEggEventOnTriggered;
		}
		else
		{
			m_BanditPoster.SetActive(true);
			m_EasterEgg.SetActive(false);
			m_EasterEggEventTrigger.Dispose();
		}

		base.OnComplete();
	}


	private void HandleEasterEggEventOnTriggered(object sender, EventArgs e)
	{
		m_EasterEggEventTrigger.OnTriggered -= HandleEasterEggEventOnTriggered;
		GameManager.Instance.AchievementManager.SetAchievement(AchievementName.FAMILIAR_FACES);

		// The enum is stored in the save as an int; the Contains check keeps the outfit from being
		// added twice and the toast from showing for one already owned.
		int _id = (int)m_OutfitPackage;
		if (!GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains(_id))
		{
			GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add(_id);
			GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));
		}
	}

	private bool CheckEasterEgg()
	{
		// Unlocked when the save holds the key of the configured room, by default the finale.
		int _roomID = GetKeyRoomID(m_EasterEggUnlockedRoom);
		bool _isEasterEggUnlocked = false;
		StatsDataVO stats = GameManager.Instance.GameData.CurrentSaveFile.Stats;

		// Only membership is checked; how many keys the save holds does not matter.
		if (stats.Keys.Contains(_roomID))
		{
			_isEasterEggUnlocked = true;
		}

		return _isEasterEggUnlocked;
	}

	//--------------------------------------------------------------------------
	private void InitAudienceMarch()
	{
		m_OriginPosition = m_AudienceMembers.localPosition;
		m_AnimationPosition = m_OriginPosition + new Vector3(-0.8f, 0.0f, 0.0f);
	}

	private void DOAudienceMarch()
	{
		// Each loop snaps back to the origin, so the march repeats the same 0.8 step instead of
		// drifting further each time.
		m_AudienceMembers.localPosition = m_OriginPosition;

		m_AudienceMarchSequence?.Kill();
		m_AudienceMarchSequence = DOTween.Sequence();

		float _duration = 1.0f; // duration for one march forward
		float _seqTime = 1.0f;
		// Trace: 1 s idle, X moves from 1 s to 2 s, and the impact sound plays at 1.985 s, just
		// before the step ends.
		m_AudienceMarchSequence.Insert(_seqTime, m_AudienceMembers.DOLocalMoveX(m_AnimationPosition.x, _duration).SetEase(Ease.InOutQuad));
		m_AudienceMarchSequence.InsertCallback(_seqTime + _duration - .015f, () =>
		{
			GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_DeepImpact");
		});
		// The hop rises 0.15 from 1 s to 1.5 s, and the next step brings it back down from 1.5 s
		// to 2 s.
		m_AudienceMarchSequence.Insert(_seqTime, m_AudienceMembers.DOLocalMoveY(m_OriginPosition.y + 0.15f, _duration / 2).SetEase(Ease.InOutQuad));

		_seqTime += _duration / 2;
		m_AudienceMarchSequence.Insert(_seqTime, m_AudienceMembers.DOLocalMoveY(m_OriginPosition.y, _duration / 2).SetEase(Ease.InOutQuad));
		// Restarting from OnComplete makes the march loop endlessly every 2 s until DisposeSelf
		// kills the sequence.
		m_AudienceMarchSequence.OnComplete(DOAudienceMarch);
	}


	//───────────────────────────────────────────────────────────────────────────
	private void HandlePosterLightsOnTriggered(object sender, EventArgs e)
	{
		m_PosterLightsTrigger.OnTriggered -= HandlePosterLightsOnTriggered;
		TurnOnPosterLights();
		CompleteRoom();
	}

	public void TurnOnPosterLights()
	{
		m_PosterLightSequence?.Kill();
		m_PosterLightSequence = DOTween.Sequence();
		// Lights switch on at 0, 1, 2, … seconds, so with three lights the last comes on at 2 s.
		float _lightDelay = 0.0f;
		for (int i = 0; i < m_Lights.Length; i++)
		{
			// A fresh local per iteration gives each callback its own light rather than the loop's
			// last value.
			GameObject light = m_Lights[i];
			m_PosterLightSequence.InsertCallback(_lightDelay, () =>
			{
				light.SetActive(true);
				GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LightSwitch");
			});
			_lightDelay += 1;
		}
	}


	//───────────────────────────────────────────────────────────────────────────
	protected override void DisposeSelf()
	{
		// Both triggers are checked with Unity's boolean test, since either may already be
		// destroyed before the handlers are removed.
		if (m_PosterLightsTrigger)
		{
			m_PosterLightsTrigger.OnTriggered -= HandlePosterLightsOnTriggered;
		}
		if (m_EasterEggEventTrigger)
		{
			m_EasterEggEventTrigger.OnTriggered -= HandleEasterEggEventOnTriggered;
		}

		m_PosterLightSequence?.Kill();
		m_PosterLightSequence = null;

		// Killing the march sequence stops the self-restarting loop; without it the march would
		// keep calling DOAudienceMarch after disposal.
		m_AudienceMarchSequence?.Kill();
		m_AudienceMarchSequence = null;
		base.DisposeSelf();
	}
}
