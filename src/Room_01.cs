/*
 * Runs the opening room's intro cutscene as a chain of one-shot event handlers. PlayIn parents the
 * game camera under a fixed cutscene anchor and shows a title modal. When that modal finishes
 * playing out, the player is hidden and the timeline director plays. The cutscene's start cue
 * launches music, dialogue, effects and a timed subtitle sequence. Its end cue restores the player
 * at a set spot, reattaches the camera and shows a toast whose dismissal completes the room. Each
 * handler removes itself before subscribing the next step, so every stage runs once per
 * subscription.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Playables;

public class Room_01 : Room
{
	// ───────────────────────────────────────────────────────────────────────
	// * Cutscene

	[Header("Cutscene")]
	[Header("[Room Specific]")]
	[SerializeField] private GameObject m_CutsceneParent;
	[SerializeField] private PlayableDirector m_CutscenePlayer = null;
	[SerializeField] private CutsceneSignalCues m_Cutscene = null;
	[SerializeField] private Transform m_CameraParent = null;
	[SerializeField] private Transform m_PlayerLocation = null;

	private TitleModalController m_TitleController;

	/// <summary>
	/// The three intro clips are loaded once in Awake, played together in PlayCutscene01Audio and
	/// released in DisposeSelf.
	/// </summary>
	private AudioClip m_CutsceneIntroSFX;
	private AudioClip m_CutsceneIntroMUS;
	private AudioClip m_CutsceneIntroDIA;

	/// <summary>
	/// Kept so that a new run or disposal can kill subtitle callbacks that have not fired yet.
	/// </summary>
	private Sequence m_SubtitleSequence;


	public override void Awake()
	{
		base.Awake();
		m_CutsceneIntroSFX = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/SFX/Cutscene01_Intro_SFX");
		m_CutsceneIntroDIA = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/DIA/Cutscene01_Intro_DIA");
		m_CutsceneIntroMUS = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/Cutscenes/Undertaker/MUS/Cutscene01_Intro_MUS");
	}

	protected override void PlayIn()
	{
		GameManager.Instance.ShowGameCameraOverlay();
		GameManager.Instance.GameCamera.DetatchCamera();
		// The camera is detached first, so reparenting it with zeroed local position and rotation
		// puts it exactly at the anchor's pose.
		GameManager.Instance.GameCamera.SetFOV(29);
		GameManager.Instance.GameCamera.CameraContainer.SetParent(m_CameraParent);
		GameManager.Instance.GameCamera.CameraContainer.localPosition = Vector3.zero;
		GameManager.Instance.GameCamera.CameraContainer.localEulerAngles = Vector3.zero;

		// The null check keeps a repeated PlayIn from opening a second title modal or subscribing
		// the handler twice.
		if (m_TitleController == null)
		{
			m_TitleController = GameManager.Instance.UIManager.Show<TitleModalController>("Prefabs/UI/Modals/TitleModalController", "TITLE");
			m_TitleController.OnPlayOutComplete += HandleTitleControllerOnPlayOutComplete;
		}

		base.PlayIn();
	}

	protected override void OnComplete()
	{
		// Leaves the cutscene objects hidden on completion, the same state HandleCutsceneOnEnd
		// produces.
		m_CutsceneParent.SetActive(false);
		base.OnComplete();
	}

	private void HandleTitleControllerOnPlayOutComplete(object sender, EventArgs e)
	{
		m_TitleController.OnPlayOutComplete -= HandleTitleControllerOnPlayOutComplete;
		// Input and the player object are switched off before the director plays, so the player
		// cannot act during the cutscene; HandleCutsceneOnEnd turns both back on.
		GameManager.Instance.Player.SetActiveInteraction(false);
		GameManager.Instance.Player.gameObject.SetActive(false);
		GameManager.Instance.KillInteraction();
		// The start handler is subscribed before Play, so a start cue raised at once by the
		// timeline is not missed.
		m_Cutscene.OnStart += HandleCutsceneOnStart;
		m_CutscenePlayer.Play();
	}

	private void HandleCutsceneOnStart(object sender, EventArgs e)
	{
		m_Cutscene.OnStart -= HandleCutsceneOnStart;
		PlayCutscene01Audio();
		// The overlay shown in PlayIn stays up until the cutscene actually reports its start.
		GameManager.Instance.HideGameCameraOverlay(1);
		m_Cutscene.OnEnd += HandleCutsceneOnEnd;
	}

	private void HandleCutsceneOnEnd(object sender, EventArgs e)
	{
		m_Cutscene.OnEnd -= HandleCutsceneOnEnd;
		m_CutsceneParent.SetActive(false);
		// The player is moved to m_PlayerLocation's pose while still inactive, so it reappears
		// already in place.
		GameManager.Instance.Player.transform.position = m_PlayerLocation.position;
		GameManager.Instance.Player.transform.eulerAngles = m_PlayerLocation.eulerAngles;
		GameManager.Instance.Player.SetActiveInteraction(true);
		GameManager.Instance.Player.gameObject.SetActive(true);
		GameManager.Instance.GameCamera.AttachCamera(2.25f ,0.75f);
		// The field of view eases to 20 over 0.5 s after a 1.25 s delay, so the toast appears
		// about 1.75 s after the end cue.
		GameManager.Instance.GameCamera.Camera.DOFieldOfView(20, 0.5f).SetDelay(1.25f).SetEase(Ease.InOutSine).OnComplete(() =>
		{
			GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.FIRST_STEPS)).OnPlayOutComplete += HandleToastControllerOnPlayOutComplete;
		});
	}

	private void HandleToastControllerOnPlayOutComplete(object sender, EventArgs e)
	{
		(sender as ToastModalController).OnPlayOutComplete -= HandleToastControllerOnPlayOutComplete;
		// The light-switch sound and the spotlight go on only once the toast has played out, and
		// then the room completes.
		GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LightSwitch");
		GameManager.Instance.GameCamera.SetActiveSpotlight(true);
		CompleteRoom();
	}


	// * Random Helpers
	private void PlayCutscene01Audio()
	{
		GameManager.Instance.AudioManager.Play(m_CutsceneIntroMUS, AudioObjectType.MUSIC);
		GameManager.Instance.AudioManager.Play(m_CutsceneIntroDIA, AudioObjectType.DIALOGUE);
		GameManager.Instance.AudioManager.Play(m_CutsceneIntroSFX, AudioObjectType.SOUND_EFFECT);

		// Killing the previous sequence stops two subtitle timelines from overlapping if the audio
		// is started again.
		m_SubtitleSequence?.Kill();
		m_SubtitleSequence = DOTween.Sequence();

		// Callback times are seconds from the sequence start: lines at 1, 5, 17 and 30 s, each
		// with its own display duration.
		m_SubtitleSequence.InsertCallback(1, () =>
		{
			GameManager.Instance.ShowSubtitles("Здравствуй!", 4f, true);
		});

		m_SubtitleSequence.InsertCallback(5, () =>
		{
			GameManager.Instance.ShowSubtitles("Какие мы стеснительные...\nНе нужно от меня прятаться, бедняжка.\nЯ знаю, вокруг большой и страшный мир...", 8);
		});

		m_SubtitleSequence.InsertCallback(17, () =>
		{
			GameManager.Instance.ShowSubtitles("О боже! Это… ты. Ну, это уже что-то.\nДавай-ка вытащим тебя из этой коробки на свет.", 9f);
		});

		m_SubtitleSequence.InsertCallback(30, () =>
		{
			// Each entry gets 20/3 ≈ 6.67 s; all entries are passed in one go from the 30 s
			// callback.
			float _time = 20f / 3;
			for (int i = 0; i < SubtitleConstants.UNDERTAKER_INTRO_04.Length; i++)
			{
				if (i == (SubtitleConstants.UNDERTAKER_INTRO_04.Length - 1))
				{
					// Only the final entry is shortened, to about 2.67 s; an array with one entry
					// gets just that shorter time.
					_time -= 4.0f;
				}

				GameManager.Instance.ShowSubtitles(SubtitleConstants.UNDERTAKER_INTRO_04[i], _time, true);
			}
		});
	}

	/// <summary>
	/// Plays the audio, remembers the volume it starts at, drops it to zero and tweens back to that
	/// volume over 5 s.
	/// </summary>
	private void FadeAudioIn(string audioKey, AudioObjectType audioType)
	{
		var _audio = GameManager.Instance.AudioManager.Play(audioKey, audioType);
		float _audioVol = _audio.AudioSource.volume;
		_audio.AudioSource.volume = 0;
		_audio.AudioSource.DOFade(_audioVol,5);
	}

	protected override void DisposeSelf()
	{
		// The sequence is killed before references are cleared, so no subtitle callback fires
		// after disposal.
		m_SubtitleSequence?.Kill();
		m_SubtitleSequence = null;
		m_TitleController = null;
		m_CutsceneIntroMUS = null;
		m_CutsceneIntroDIA = null;
		m_CutsceneIntroSFX = null;
		base.DisposeSelf();
	}
}
