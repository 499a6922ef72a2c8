/*
 * Runs a graveyard fight. Hitting a bell opens the graveyard door, and the door's opened event
 * starts music, raises the zombies and starts the room. Each zombie death is counted, and once all
 * have died the music stops and the room completes. A started room skips the bell and raises the
 * zombies at once, and a completed room disposes them and locks the undertaker door.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_49 : Room
{
	[Header("[Room Specific]")]
	[SerializeField] private Target_Bell m_BlockedDoorBell = null;
	[SerializeField] private PropGraveyardDoor m_GraveyardDoor = null;
	[SerializeField] private GameObject m_GraveyardLight = null;
	[SerializeField] private GameObject m_DiggingSign = null;
	[SerializeField] private Interactable_Door m_UndertakerDoor = null;
	[Header("Enemies")]
	[SerializeField] private Enemy_Zombie[] m_EnemyZombies = null;
	private AudioObject m_WakingTheDeadMusic = null;
	private int m_ZombieCount = 0;
	private Sequence m_ZombieSequence = null;
	
	#region Init
	protected override void CheckObjects()
	{
		base.CheckObjects();
		m_GraveyardLight.SetActive(false);
		CheckLockedDoor(RoomNames.Room_16_IntoTheWildDoorHall);
		CheckLockedDoor(RoomNames.Room_29_MineEntry);
	}
	
	protected override void PlayIn()
	{
		// A started room resumes the fight directly, with the door already open and lit.
		if (m_DataVO.IsStarted)
		{
			m_GraveyardDoor.AutoComplete();
			m_GraveyardLight.SetActive(true);
			RaiseZombies();
		}
		else
		{
			m_BlockedDoorBell.OnHit += HandleBlockedDoorBellOnHit;
		}
		
		m_DiggingSign.SetActive(false);
		
		base.PlayIn();
	}
	
	protected override void OnComplete()
	{
		m_GraveyardDoor.AutoComplete();
		m_GraveyardLight.SetActive(true);
		
		m_DiggingSign.SetActive(true);
		m_UndertakerDoor.SetLocked(true);
		
		for (int i = 0; i < m_EnemyZombies.Length; i++)
		{
			m_EnemyZombies[i].Dispose();
		}
		
		base.OnComplete();
	}
	#endregion
	#region Event Handlers
	private void HandleBlockedDoorBellOnHit(object sender, System.EventArgs e)
	{
		m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;
		GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_Greet_the_Dead", AudioObjectType.SOUND_EFFECT, 0, false);
		m_GraveyardLight.SetActive(true);
		// The handler is subscribed before Open in case the door raises its event during that
		// call.
		m_GraveyardDoor.OnOpened += HandleGraveyardDoorOnOpened;
		m_GraveyardDoor.Open();
	}
	
	private void HandleGraveyardDoorOnOpened(object sender, System.EventArgs e)
	{
		m_GraveyardDoor.OnOpened -= HandleGraveyardDoorOnOpened;
		
		// Play graveyard music
		m_WakingTheDeadMusic = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_WakingTheDead", AudioObjectType.SOUND_EFFECT, 0, false);
		
		RaiseZombies();
		
		StartRoom();
	}
	
	private void HandleZombieOnDeath(object sender, System.EventArgs e)
	{
		m_ZombieCount++;
		// The code counts deaths, not which zombie died: with 5 zombies, the fifth death completes
		// the room.
		if (m_ZombieCount >= m_EnemyZombies.Length)
		{
			if (m_WakingTheDeadMusic)
			{
				m_WakingTheDeadMusic.Clear();
				m_WakingTheDeadMusic = null;
			}
			
			CompleteRoom();
		}
	}
	#endregion
	
	private void RaiseZombies()
	{
		m_ZombieSequence = DOTween.Sequence();
		for (int i = 0; i < m_EnemyZombies.Length; i++)
		{
			Enemy_Zombie zombie = m_EnemyZombies[i];
			zombie.AgentEvents.OnDeath += HandleZombieOnDeath;
			
			// Activations are staggered 0.75 s apart, so zombie 0 rises at once and zombie 2 at
			// 1.5 s. The loop-local zombie gives each callback its own zombie.
			m_ZombieSequence.InsertCallback(0.75f * i, () =>
			{
				zombie.SetThought(AiThought.Activate);
			});
		}
	}
	
	#region Free
	protected override void DisposeSelf()
	{
		if (m_BlockedDoorBell)
		{
			m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;
		}
		
		if (m_GraveyardDoor)
		{
			m_GraveyardDoor.OnOpened -= HandleGraveyardDoorOnOpened;
		}
		
		// Zombie Sequence
		m_ZombieSequence?.Kill();
		m_ZombieSequence = null;
		
		for (int i = 0; i < m_EnemyZombies.Length; i++)
		{
			// A zombie may already be destroyed, or have no AgentEvents, by the time the room is
			// freed.
			if (m_EnemyZombies[i] && m_EnemyZombies[i].AgentEvents != null)
			{
				m_EnemyZombies[i].AgentEvents.OnDeath -= HandleZombieOnDeath;
			}
		}
		
		if (m_WakingTheDeadMusic)
		{
			m_WakingTheDeadMusic.Clear();
			m_WakingTheDeadMusic = null;
		}
		
		base.DisposeSelf();
	}
	#endregion
}
