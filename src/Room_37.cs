/*
 * Gates progress behind a Mr Body figure who wants his head from another room. The first
 * interaction before that room is complete plays his request, marks the head room as started in
 * the save data and starts this room. Once the head room is complete, interacting shows the head
 * and chains a placing sound, his permission line, then the wall move and outfit reveal before
 * completing the room. CheckObjects also puts the two enemies on their patrol paths.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_37 : Room
{
	[Header("[Room Specific]")]
	[SerializeField]
	private Interactable m_MrBody;

	[SerializeField]
	private GameObject m_MrBodyHead;

	[SerializeField]
	private Transform m_Wall;

	[SerializeField]
	private Transform m_WallLocation;

	/// <summary>
	/// Completion of this room decides whether Mr Body asks for or receives his head.
	/// </summary>
	[SerializeField]
	private RoomNames m_MrBodyHeadRoom = RoomNames.Room_10_FirstNote;

	[SerializeField]
	private OutfitPackageType m_OutfitType = OutfitPackageType.BENDY_CLASSIC;

	[Header("Outfit")]
	[SerializeField]
	private Interactable_OutfitPackage m_OutfitPackage;

	[Header("Enemies")]
	[SerializeField]
	private AbstractEnemy m_EnemyGrieves;

	[SerializeField]
	private PatrolPoints m_EnemyGrievesPath;

	[SerializeField]
	private AbstractEnemy m_EnemyPuppet;

	[SerializeField]
	private PatrolPoints m_EnemyPuppetPath;

	private AudioClip m_MrBodyDialogue_01;

	private AudioClip m_MrBodyDialogue_02;

	private AudioObject m_MrBodyDialogueAudioObject;

	//
	// Methods
	//
	public override void Awake()
	{
		base.Awake();
		AssetManager assetManager = GameManager.Instance.AssetManager;
		m_MrBodyDialogue_01 = assetManager.GetAsset<AudioClip>("Audio/DIA/MrBody/DIA_MrBody_BringMyHead");
		m_MrBodyDialogue_02 = assetManager.GetAsset<AudioClip>("Audio/DIA/MrBody/DIA_MrBody_YouMayPass");
	}

	protected override void CheckObjects()
	{
		base.CheckObjects();
		m_OutfitPackage.Initialize(m_OutfitType);
		m_EnemyGrieves.SetPatrolPath(m_EnemyGrievesPath.Points);
		m_EnemyGrieves.SetStartingThought(AiThought.UseWaypoints);
		m_EnemyPuppet.SetPatrolPath(m_EnemyPuppetPath.Points);
		m_EnemyPuppet.SetStartingThought(AiThought.UseWaypoints);
	}

	protected override void PlayIn()
	{
		// Mr Body is deactivated for a started room until the head room is complete.
		if (m_DataVO.IsStarted && !CheckRoomComplete(m_MrBodyHeadRoom))
		{
			m_MrBody.SetActive(false);
		}

		m_MrBodyHead.SetActive(false);

		// The outfit stays hidden until the room completes; a disposed package is left alone.
		if (m_OutfitPackage != null && !m_OutfitPackage.IsDisposed)
		{
			m_OutfitPackage.SetActive(false);
		}

		m_MrBody.OnInteracted += HandleMrBodyOnInteracted;
		base.PlayIn();
	}

	protected override void OnComplete()
	{
		m_MrBody.Dispose();
		// For an already completed room the wall is snapped to its end position rather than
		// animated.
		m_Wall.position = m_WallLocation.position;

		if (m_OutfitPackage != null && !m_OutfitPackage.IsDisposed)
		{
			m_OutfitPackage.SetActive(true);
		}

		base.OnComplete();
	}

	private void HandleMrBodyOnInteracted(object sender, EventArgs e)
	{
		m_MrBody.OnInteracted -= HandleMrBodyOnInteracted;

		if (CheckRoomComplete(m_MrBodyHeadRoom))
		{
			m_MrBodyHead.SetActive(true);
			m_MrBodyDialogueAudioObject = GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Place_Generic_01");
			m_MrBodyDialogueAudioObject.OnComplete += HandleAudioCue01OnComplete;
		}
		else
		{
			AudioObject audioObject = GameManager.Instance.AudioManager.Play(m_MrBodyDialogue_01);
			GameManager.Instance.ShowSubtitles("Принеси мне мою голову!", audioObject.AudioClip.length - 0.25f, false);

			// Searches the save file's rooms for the entry whose ID matches the head room's key
			// ID, stopping at the first match, and sets its IsStarted flag directly in the save
			// data.
			int keyRoomID = GetKeyRoomID(m_MrBodyHeadRoom);

			for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
			{
				RoomDataVO roomDataVO = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];

				if (roomDataVO.ID == keyRoomID)
				{
					roomDataVO.IsStarted = true;
					break;
				}
			}

			StartRoom();
		}
	}

	private void HandleAudioCue01OnComplete(object sender, EventArgs e)
	{
		// Each audio step unsubscribes itself before the next clip plays, chaining the place sound
		// into the second line.
		m_MrBodyDialogueAudioObject.OnComplete -= HandleAudioCue01OnComplete;

		if (m_MrBodyDialogueAudioObject)
		{
			m_MrBodyDialogueAudioObject.Clear();
			m_MrBodyDialogueAudioObject = null;
		}

		m_MrBodyDialogueAudioObject = GameManager.Instance.AudioManager.Play(m_MrBodyDialogue_02);
		GameManager.Instance.ShowSubtitles("Ты… можешь пройти.", m_MrBodyDialogueAudioObject.AudioClip.length - 0.25f, false);

		m_MrBodyDialogueAudioObject.OnComplete += HandleAudioCue02OnComplete;
	}

	private void HandleAudioCue02OnComplete(object sender, EventArgs e)
	{
		m_MrBodyDialogueAudioObject.OnComplete -= HandleAudioCue02OnComplete;

		GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp");

		// The wall slides to the marker over three seconds after the second line ends.
		m_Wall.DOMove(m_WallLocation.position, 3);

		m_OutfitPackage?.SetActive(true);

		CompleteRoom();
	}

	protected override void DisposeSelf()
	{
		if (m_MrBody)
		{
			m_MrBody.OnInteracted -= HandleMrBodyOnInteracted;
		}

		if (m_MrBodyDialogueAudioObject)
		{
			m_MrBodyDialogueAudioObject.Clear();
			m_MrBodyDialogueAudioObject = null;
		}

		m_MrBodyDialogue_01 = null;
		m_MrBodyDialogue_02 = null;

		base.DisposeSelf();
	}
}
