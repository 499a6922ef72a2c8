/*
 * Runs a mine-cart ride over a chain of track paths while the player shoots targets. PlayIn hides
 * the screen, drops the player in at one second and starts the first path at two. Each path's
 * completion calls LoopPath, which alone advances m_PathIndex and moves the cart to the next path.
 * Hits on targets and target walls feed one counter. The last path hands off to
 * MineCartOnComplete, which loads the next room.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_44 : Room
{
	[Header("[Room Specific]")]
	[SerializeField] private MineCart m_MineCart = null;
	[SerializeField] private DOTweenPath[] m_TrackPaths = null;
	[SerializeField] private DOTweenPath m_BigPuppetPath = null;
	[SerializeField] private Enemy_BigPuppet m_BigPuppet = null;
	[Header("Targets")]
	[SerializeField] private Target_Projectile[] m_Targets = null;
	[SerializeField] private Target_ProjectileWall[] m_TargetWalls = null;
	[Header("Rooms")]
	[SerializeField] private RoomNames m_NextRoom = RoomNames.Room_45_MineCart_d;
	private AudioClip m_MineCartLoopClip = null;
	private AudioObject m_MineCartAudioObject = null;
	private int m_PathIndex = 0;
	private int m_PathMax = 0;
	private int m_TargetCount = 0;
	private int m_TargetsHit = 0;
	private Sequence m_Sequence = null;
	
	#region Init
	public override void Awake()
	{
		m_PathIndex = 0;
		// LoopPath stops advancing once m_PathIndex reaches this count.
		m_PathMax = m_TrackPaths.Length;
		m_MineCartLoopClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/SFX/MineCart/SFX_MineCart_Loop");
	}
	
	public override void Start()
	{
	}
	
	/// <summary>
	/// A completed room is ridden again all the same (the next lap of Mine Madness, a death
	/// reload).
	/// </summary>
	protected override void OnComplete()
	{
		PlayIn();
	}

	protected override void CheckObjects()
	{
		base.CheckObjects();
		GameManager.Instance.Player.SetExit3rdPerson(false);
		// A wall counts as one target, because the handler unsubscribes on its first hit: 4
		// targets plus 2 walls give 6.
		m_TargetCount = m_Targets.Length + m_TargetWalls.Length;
		m_TargetsHit = 0;
	}
	
	protected override void PlayIn()
	{
		m_BigPuppet.ColliderSetActive(false);
		GameManager.Instance.ShowGameCameraOverlayImmediate();
		
		m_Sequence = DOTween.Sequence();
		m_Sequence.InsertCallback(1f, () =>
		{
			GameManager.Instance.Player.DropDownImmediate(false);
		});
		
		// Stored in m_Sequence, so DisposeSelf kills the 2 second callback if the room is freed
		// before then.
		m_Sequence.InsertCallback(2f, () =>
		{
			GameManager.Instance.HideGameCameraOverlay(1f);
			
			m_MineCart.Enter(true);
			m_MineCart.transform.SetParent(m_TrackPaths[m_PathIndex].transform);
			m_MineCart.transform.localPosition = Vector3.zero;
			m_MineCart.transform.localEulerAngles = Vector3.zero;
			m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1, false);
			m_TrackPaths[m_PathIndex].DOPlay();
			// The chaining is set on the path's own tween, so each finished path calls LoopPath
			// for the next one.
			m_TrackPaths[m_PathIndex].tween.OnComplete(LoopPath);
			
			m_BigPuppet.transform.SetParent(m_BigPuppetPath.transform);
			m_BigPuppet.transform.localPosition = Vector3.zero;
			m_BigPuppet.transform.localEulerAngles = Vector3.zero;
		});
		
		for (int i = 0; i < m_Targets.Length; i++)
		{
			m_Targets[i].TargetOnHit += HandleTargetOnHit;
		}
		
		for (int i = 0; i < m_TargetWalls.Length; i++)
		{
			m_TargetWalls[i].TargetsOnHit += HandleTargetOnHit;
		}
		
		base.PlayIn();
	}
	#endregion
	
	#region Targets
	private void HandleTargetOnHit(object sender, System.EventArgs e)
	{
		Target_Projectile target = sender as Target_Projectile;
		if (target)
		{
			target.TargetOnHit -= HandleTargetOnHit;
		}
		else
		{
			Target_ProjectileWall targetWall = sender as Target_ProjectileWall;
			if (targetWall)
			{
				targetWall.TargetsOnHit -= HandleTargetOnHit;
			}
		}
		
		m_TargetsHit++;
		
		if (m_TargetsHit >= m_TargetCount)
		{
			// Hitting every target is not enough: the room only completes if the room the player
			// came from is saved as complete.
			if (GameManager.Instance.GameData.CurrentSaveFile.Rooms.Exists(r => r.ID == GameManager.Instance.RoomManager.PreviousRoomID && r.IsComplete))
			{
				CompleteRoom();
			}
		}
	}
	#endregion
	
	#region MineCart
	private void LoopPath()
	{
		// With three paths, path 0 ends and index 1 reparents the cart, stops the loop sound and
		// plays the jump. Path 1 then ends and index 2 is the last: its rotation is kept, the
		// puppet walks, the loop sound restarts and MineCartOnComplete waits at its end. A call
		// past the last index does nothing.
		m_PathIndex++;
		if (m_PathIndex < m_PathMax)
		{
			m_MineCart.transform.SetParent(m_TrackPaths[m_PathIndex].transform);
			m_MineCart.transform.localPosition = Vector3.zero;
			
			// The final path keeps the cart's current local rotation instead of zeroing it.
			if (m_PathIndex != m_PathMax - 1)
			{
				m_MineCart.transform.localEulerAngles = Vector3.zero;
			}
			
			if (m_PathIndex == m_PathMax - 1)
			{
				m_BigPuppet.SetAnimatorTrigger("Walk");
				m_BigPuppetPath.DOPlay();
				m_TrackPaths[m_PathIndex].tween.OnComplete(MineCartOnComplete);
				m_Sequence = DOTween.Sequence();
				// The callback fires 1.75 seconds before the last path ends, so the 1.5 second
				// overlay and audio fades finish just before the room changes.
				m_Sequence.InsertCallback(m_TrackPaths[m_PathIndex].duration - 1.75f, TrackPathOnComplete);
			}
			else
			{
				m_TrackPaths[m_PathIndex].tween.OnComplete(LoopPath);
			}
			
			if (m_PathIndex == 1)
			{
				m_MineCartAudioObject?.Clear();
				m_MineCartAudioObject = null;
				
				GameManager.Instance.AudioManager.Play("Audio/SFX/MineCart/SFX_MineCart_Jump", AudioObjectType.SOUND_EFFECT, 0, false);
			}
			else if (m_PathIndex == 2)
			{
				m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1, false);
			}
			
			m_TrackPaths[m_PathIndex].DOPlay();
		}
	}
	
	private void TrackPathOnComplete()
	{
		GameManager.Instance.ShowGameCameraOverlay(1.5f);
		
		m_MineCartAudioObject?.AudioSource.DOFade(0, 1.5f);
	}
	
	private void MineCartOnComplete()
	{
		// Clears the player's parent before the cart is disposed and the next room loads.
		GameManager.Instance.Player.transform.SetParent(null);
		
		m_MineCart.Dispose();
		
		GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + m_NextRoom, false);
	}
	#endregion
	
	#region Free
	protected override void DisposeSelf()
	{
		// Killing the sequence keeps pending PlayIn callbacks, or the last-path fade, from running
		// on a freed room.
		m_Sequence?.Kill();
		m_Sequence = null;
		
		m_MineCartAudioObject?.Clear();
		m_MineCartAudioObject = null;
		m_MineCartLoopClip = null;
		
		base.DisposeSelf();
	}
	#endregion
}
