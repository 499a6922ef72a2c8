/*
 * Runs a service booth NPC that greets the player and then offers a yes/no prompt. OnInteract
 * stops the player's pathing and click-to-move, plays a random greeting clip with its subtitle,
 * and triggers the talk animation. The StopTalking coroutine waits half the clip, returns the
 * animator to idle and opens a GenericPromptController whose content GetBoothData picks by NPC
 * type. The Banker's confirm writes the room and player transform into the save file and saves.
 * The Doc's confirm restores health. When the modal plays out, click-to-move and the collider are
 * switched back on.
 */
using DG.Tweening;
using System;
using System.Collections;
using UnityEngine;

#region Booth Controller
public class NPC_Booth : Interactable
{
	/// <summary>
	/// Chooses both the greeting assets in Start and the prompt content in GetBoothData; values
	/// other than Banker, Doc and Keyman get no greetings assigned.
	/// </summary>
	[SerializeField] private NPCType m_NPCType;
	[SerializeField] private Animator m_Animator;

	/// <summary>
	/// Clips and subtitles are read with one shared random index, so the asset folder and subtitle
	/// constant must list matching lines in the same order.
	/// </summary>
	private AudioClip[] m_GreetingAudios;
	private string[]    m_GreetingsSubtitles;
	/// <summary>
	/// Audio of the current greeting, kept so a later interaction or DisposeSelf can clear it and
	/// so StopTalking can read its clip length.
	/// </summary>
	private AudioObject m_AudioObject;

	/// <summary>
	/// Held so the play-out handler can unsubscribe itself from the same controller.
	/// </summary>
	private GenericPromptController m_GenericPromptController;

	//===============================================================================================================
	#region Awake
	//===============================================================================================================
	public override void Awake()
	{
		base.Awake();

		// Initializes the PuppetString components in Awake, before any Start runs.
		GetStrings();
	}
	#endregion
	//===============================================================================================================
	#region Start
	//===============================================================================================================
	public override void Start()
	{
		base.Start();
		// Greeting assets load in Start, after base.Start, and are needed before the first
		// OnInteract.
		if(m_NPCType == NPCType.Banker)
		{
			m_GreetingAudios    = GetAudioClips("Banker");
			m_GreetingsSubtitles = SubtitleConstants.BANKER_GREETINGS;
		}
		else if(m_NPCType == NPCType.Doc)
		{
			m_GreetingAudios    = GetAudioClips("Doc");
			m_GreetingsSubtitles = SubtitleConstants.DOC_GREETINGS;
		}
		else if(m_NPCType == NPCType.Keyman)
		{
			m_GreetingAudios    = GetAudioClips("Keyman");
			m_GreetingsSubtitles = SubtitleConstants.KEYMAN_GREETINGS;
		}
	}
	#endregion
	//===============================================================================================================
	#region OnInteract
	//===============================================================================================================
	public override void OnInteract()
	{
		// Movement is locked for the whole exchange and only restored in
		// HandleBoothModalControllerOnPlayOutComplete.
		GameManager.Instance.Player.CancelPath();
		GameManager.Instance.Player.SetActiveClickToMove(false);

		// Clears any greeting still playing so repeated interactions don't overlap audio.
		m_AudioObject?.Clear();
		m_AudioObject = null;

		// The integer Random.Range excludes its maximum, so three clips give an index of 0, 1 or
		// 2.
		int _Index = UnityEngine.Random.Range(0, m_GreetingAudios.Length);
		m_AudioObject = GameManager.Instance.AudioManager.Play(m_GreetingAudios[_Index], AudioObjectType.SOUND_EFFECT);

		// The subtitle stays up 0.25 s less than the clip, so a 2.0 s clip shows it for 1.75 s.
		GameManager.Instance.ShowSubtitles(m_GreetingsSubtitles[_Index], (m_AudioObject.AudioClip.length - 0.25f));
		
		// The float Random.Range is inclusive, so "Variable" gets a value in [0, 1] before Talk
		// fires.
		m_Animator.SetFloat("Variable", UnityEngine.Random.Range(0.0f, 1.0f));
		m_Animator.SetTrigger("Talk");

		StartCoroutine(StopTalking());
		
		base.OnInteract();
	}

    private IEnumerator StopTalking()
	{
		// Waits half the clip, so a 2.0 s greeting goes idle after 1.0 s and the modal opens while
		// the line is still finishing.
		yield return new WaitForSeconds(m_AudioObject.AudioClip.length / 2.0f);
		Idle();

		// For Keyman, GetBoothData returns null, and that null is what gets passed to Show.
		m_GenericPromptController = GameManager.Instance.UIManager.Show<GenericPromptController>("Prefabs/UI/Modals/GenericPromptController", "UPPER MODAL", GetBoothData());
		m_GenericPromptController.OnPlayOutComplete += HandleBoothModalControllerOnPlayOutComplete;
    }

    private void HandleBoothModalControllerOnPlayOutComplete(object sender, EventArgs e)
    {
		// Unsubscribes first so the handler runs once for each modal shown.
		m_GenericPromptController.OnPlayOutComplete -= HandleBoothModalControllerOnPlayOutComplete;

		GameManager.Instance.Player.SetActiveClickToMove(true);

		// Turning the collider back on lets the booth be interacted with again.
		m_Collider.enabled = true;
	}
	#endregion
	//===============================================================================================================
	#region State Toggles
	//===============================================================================================================
	public void Intro()
	{
		m_Animator.SetTrigger("Intro");
	}

	public void Activate()
	{
		m_Animator.SetTrigger("Activate");
	}

	public void Initial()
	{
		m_Animator.SetTrigger("Initial");
	}

	public void Idle()
	{
		m_Animator.SetTrigger("Idle");
	}
	#endregion
	//===============================================================================================================
	#region Utility
	//===============================================================================================================
	private GenericPromptDataVO GetBoothData()
	{
		// Both prompts enable confirm and cancel buttons with CancelPrompt as the cancel action;
		// Keyman and any other type get null.
		if(m_NPCType == NPCType.Banker)
		{
			return GenericPromptDataVO.Create("БАНКИР", "ВЫ ХОТИТЕ СОХРАНИТЬ СВОЙ ПРОГРЕСС?\nВСЕ ПРЕДЫДУЩИЕ ДАННЫЕ БУДУТ ПЕРЕЗАПИСАНЫ...", GenericPromptIconType.BANKER, true, BankerSave, "ДА", true, CancelPrompt, "НЕТ");
		}
		else if(m_NPCType == NPCType.Doc)
		{
			return GenericPromptDataVO.Create("ДОК КАРВЕР", "ПОЧИНИТЬ ВАШИ НИТИ?\nЛУЧШЕ ВСЕГДА БЫТЬ ПОДГОТОВЛЕННЫМ.", GenericPromptIconType.DOC, true, DocHeal, "ПОЧИНИТЬ", true, CancelPrompt, "НЕТ, СПАСИБО");
		}
		else if(m_NPCType == NPCType.Keyman)
		{
			return null;
		}

		return null;
	}

	private void CancelPrompt()
	{
		// Only plays the button sound; no game state changes.
		GameManager.Instance.AudioManager.Play("Audio/SFX/UI/SFX_Button_Press", AudioObjectType.SOUND_EFFECT);
	}

	private void BankerSave()
	{
		GameManager.Instance.AudioManager.Play("Audio/SFX/UI/SFX_Button_Bank_Confirm", AudioObjectType.SOUND_EFFECT);

		// The room ID and player position and rotation (as Euler angles) must be written into
		// CurrentSaveFile before Save, or stale values are stored.
		GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID = GameManager.Instance.RoomManager.CurrentRoom.ID;
		GameManager.Instance.GameData.CurrentSaveFile.Player.Position = new Vector3DataVO(GameManager.Instance.Player.transform.position);
		GameManager.Instance.GameData.CurrentSaveFile.Player.Rotation = new Vector3DataVO(GameManager.Instance.Player.transform.eulerAngles);

		GameManager.Instance.GameDataManager.Save();
	}

	private void DocHeal()
	{
		GameManager.Instance.AudioManager.Play("Audio/SFX/UI/SFX_Button_Doc_Confirm", AudioObjectType.SOUND_EFFECT);

		// The health count is shown as HitPoints - 1, so 5 hit points after the reset shows 4;
		// Stats.Health is only updated in memory here.
		GameManager.Instance.Player.Health.Reset();
		GameManager.Instance.Player.HealStrings();
		GameManager.Instance.ShowHealthCount(GameManager.Instance.Player.Health.HitPoints - 1);
		GameManager.Instance.GameData.CurrentSaveFile.Stats.Health = GameManager.Instance.Player.Health.HitPoints;
	}

	private AudioClip[] GetAudioClips(string folder)
	{
		// Builds a path such as "Audio/DIA/Banker/Greetings".
		return GameManager.Instance.AssetManager.GetAssets<AudioClip>("Audio/DIA/" + folder + "/Greetings");
	}
    
    private void GetStrings()
    {
        // GetComponentsInChildren also includes this object itself; each string is initialized
        // with the booth's transform.
        PuppetString[] _Strings = transform.GetComponentsInChildren<PuppetString>();
		if(_Strings != null)
		{
			for(int i = 0; i < _Strings.Length; ++i)
			{
				_Strings[i].Initialize(transform);
			}
		}
    }
	#endregion
	//===============================================================================================================
	#region Globals
	//===============================================================================================================
	protected override void DisposeSelf()
	{
		// Stops the greeting audio before the base disposal runs.
		m_AudioObject?.Clear();
		m_AudioObject = null;


		base.DisposeSelf();
	}
	#endregion
	//===============================================================================================================
}
#endregion
