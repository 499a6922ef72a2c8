using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using System.Text.RegularExpressions;

/// <summary>
/// Central class for the faceless. It times his bell call, spawns him in one of his rooms,
/// walks him from one door to another and removes him when his patrol path is complete.
/// </summary>
public class FacelessManager : KDisposable
{
	//Constants
	private const float BELL_TIMER_MIN = 180f;
	private const float BELL_TIMER_MAX = 240f;


	//Fields
	private Enemy_Faceless m_Faceless;
	private bool m_IsBellActive;
	private float m_BellTimer;
	private float m_BellTimerLimit;
	private bool m_IsActive;
	private AudioObject m_BellAudioObject;


	//Properties
	public Enemy_Faceless Faceless => m_Faceless;
	public int[] FacelessRooms { get; private set; }
	public bool IsActive => m_IsActive;


	//Constructor - Faceless Manager
	public FacelessManager()
	{
		this.FacelessRooms = new int[]
		{
			18,
			19,
			20,
			21,
			37,
			40,
			48,
			51,
			52,
			53,
			57,
			58
		};
	}


	/// <summary>
	/// Using this to keep an accurate track of faceless, who can only arrive 1 time every 3 - 4 minutes
	/// </summary>
	public void Update()
	{
		// The second test stops the count once the limit is reached, so CallFaceless fires once
		// per timer; CallFaceless then clears m_IsBellActive.
		if (m_IsBellActive && m_BellTimer < m_BellTimerLimit)
		{
			m_BellTimer += Time.deltaTime;
			if (m_BellTimer >= m_BellTimerLimit)
			{
				CallFaceless();
			}
		}
	}

	/// <summary>
	/// Set the Bell Timer
	/// </summary>
	public void SetBellTimer()
	{
		m_IsBellActive = true;
		m_BellTimer = 0f;
		// Float Random.Range gives a wait between 180 and 240 seconds, e.g. 213.4 s.
		m_BellTimerLimit = Random.Range(BELL_TIMER_MIN, BELL_TIMER_MAX);
	}

	/// <summary>
	/// Clearing the Bell Sound
	/// </summary>
	private void ClearBellSound()
	{
		m_IsBellActive = false;
		m_BellTimer = 0f;
		if (m_BellAudioObject != null)
		{
			m_BellAudioObject.Clear();
		}
		m_BellAudioObject = null;
	}


	/// <summary>
	/// Marks faceless as active and calls him right away.
	/// </summary>
	public void InitializeFaceless()
	{
		m_IsActive = true;
		CallFaceless();
	}

	/// <summary>
	/// Faceless call function
	/// Plays the bell sound and gets faceless once the sound has completed.
	/// </summary>
	public void CallFaceless()
	{
		// Stops the running timer and clears any earlier bell before a new one is played.
		ClearBellSound();
		m_BellAudioObject = GameManager.Instance.AudioManager.Play("Audio/SFX/Faceless/SFX_FacelessBell", AudioObjectType.SOUND_EFFECT, 0, false);
		m_BellAudioObject.OnComplete += HandleFacelessCallOnComplete;
	}

	/// <summary>
	/// When faceless' call sound completes, spawn him.
	/// </summary>
	private void HandleFacelessCallOnComplete(object sender, EventArgs e)
	{
		// Unsubscribes first so the bell object cannot spawn him a second time.
		m_BellAudioObject.OnComplete -= HandleFacelessCallOnComplete;
		GetFaceless();
	}

	/// <summary>
	/// Removes the Grieves from the stage and, if the current room is one of the faceless rooms, creates faceless at a door
	/// with a patrol path and a puff of smoke. If he could not be created, a new bell timer is set.
	/// </summary>
	public void GetFaceless()
	{
		GameManager.Instance.AiGlobalNetwork.RemoveAiFromStage(EnemyType.GRIEVES);
		// An existing faceless is kept; a new one is created only when the current room ID is in
		// FacelessRooms.
		if (m_Faceless == null)
		{
			foreach (int roomID in FacelessRooms)
			{
				if (GameManager.Instance.RoomManager.CurrentRoom.ID != roomID)
				{
					continue;
				}
				m_Faceless = GameManager.Instance.AssetManager.CreateAsset<Enemy_Faceless>("Prefabs/Enemies/Enemy_Faceless");
				// The agent stays off while GetPatrolPath places him; that method enables it as
				// its last step.
				m_Faceless.SetAgentEnabled(false);
				GetPatrolPath();
				ParticleSystem particleSystem = GameManager.Instance.AssetManager.CreateAsset<ParticleSystem>("Prefabs/Effects/Faceless_Smoke");
				particleSystem.transform.position = m_Faceless.transform.position;
				particleSystem.Emit(10);
				Object.Destroy(particleSystem.gameObject, 2f);
				break;
			}
		}
		// When he is not in one of his rooms, the wait simply starts over.
		if (m_Faceless == null)
		{
			SetBellTimer();
		}
		if (m_Faceless != null)
		{
			m_Faceless.AgentEvents.OnPatrolPathComplete += HandleFacelessOnPatrolPathComplete;
		}
	}

	/// <summary>
	/// Handle faceless' patrol path
	/// </summary>
	private void HandleFacelessOnPatrolPathComplete(object sender, EventArgs e)
	{
		// Unsubscribes before KillFaceless disposes him and sets the field to null.
		m_Faceless.AgentEvents.OnPatrolPathComplete -= HandleFacelessOnPatrolPathComplete;
		GameManager.Instance.AudioManager.Play("Audio/SFX/Faceless/SFX_FacelessExit", AudioObjectType.SOUND_EFFECT, 0, false);
		ParticleSystem particleSystem = GameManager.Instance.AssetManager.CreateAsset<ParticleSystem>("Prefabs/Effects/Faceless_Smoke");
		particleSystem.transform.position = m_Faceless.transform.position;
		particleSystem.Emit(10);
		Object.Destroy(particleSystem.gameObject, 2f);
		GameManager.Instance.GameCamera.ResetPostProcess();
		GameManager.Instance.RoomManager.PlayAmbience();
		KillFaceless();
	}

	/// <summary>
	/// Get Faceless' patrol path. A random door of the current room is his start location,
	/// and the first other door is his patrol path target.
	/// </summary>
	public void GetPatrolPath()
	{
		Transform target = null;
		int index = Random.Range(0, GameManager.Instance.RoomManager.CurrentRoom.Doors.Length);

		// The target is the first door whose index differs from the start, e.g. with 3 doors,
		// start 0 gives door 1 and start 1 gives door 0. With a single door the target stays null.
		for (int i = 0; i < GameManager.Instance.RoomManager.CurrentRoom.Doors.Length; i++)
		{
			Room.RoomDoors roomDoors = GameManager.Instance.RoomManager.CurrentRoom.Doors[i];
			if (i != index)
			{
				target = roomDoors.Door.StartLocation;
				break;
			}
		}

		Vector3 position = GameManager.Instance.RoomManager.CurrentRoom.Doors[index].Door.StartLocation.position;
		position.y = 0f;
		m_Faceless.transform.position = position;
		Transform[] patrolPath = new Transform[1] { target };
		m_Faceless.SetAnimationTrigger(AiAnimations.WALK);
		m_Faceless.SetMovementSpeed(1);
		m_Faceless.SetPatrolPath(patrolPath);
		m_Faceless.SetAgentEnabled(true);
	}
	
	/// <summary>
	/// Check if Faceless is Active
	/// </summary>
	public bool CheckForFaceless()
	{
		if (m_Faceless != null)
		{
			GameManager.Instance.AiGlobalNetwork.RemoveAiFromStage(EnemyType.GRIEVES);
			return true;

		}

		// Keeps only the digits of the enum name: "Room_20_GrievesPatrol_b" becomes 20.
		int grievesPatrolRoomID = int.Parse(Regex.Replace(RoomNames.Room_20_GrievesPatrol_b.ToString(), "[^0-9]", ""));
		for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
		{
			RoomDataVO roomDataVO = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];
			// A limit of 0 means SetBellTimer has never run, since it always sets at least 180, so
			// this check starts the timer only once.
			if (roomDataVO.ID == grievesPatrolRoomID && roomDataVO.IsComplete && m_BellTimerLimit <= 0f)
			{
				SetBellTimer();
			}
		}

		return false;
	}

	/// <summary>
	/// Sends Faceless away to a random door of the current room.
	/// </summary>
	public void SendAway()
	{
		int index = Random.Range(0, GameManager.Instance.RoomManager.CurrentRoom.Doors.Length);
		Transform target = GameManager.Instance.RoomManager.CurrentRoom.Doors[index].Door.StartLocation;
		Transform[] patrolPath = new Transform[1] { target };
		m_Faceless.SetThought(AiThought.Wait);
		m_Faceless.SetPatrolPath(patrolPath);
	}

	/// <summary>
	/// Kill Faceless (Main Function)
	/// If the manager is active a new bell timer is set; if faceless exists he is disposed.
	/// </summary>
	public void KillFaceless()
	{
		// The timer is restarted only after InitializeFaceless has run.
		if (m_IsActive)
		{
			SetBellTimer();
		}
		if (m_Faceless != null)
		{
			m_Faceless.Dispose();
			m_Faceless = null;
		}
	}

	/// <summary>
	/// Clear all info relating to Faceless.
	/// </summary>
	protected override void DisposeSelf()
	{
		ClearBellSound();
		KillFaceless();
		base.DisposeSelf();
	}
}
