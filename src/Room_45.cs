/*
 * Runs a single-path mine-cart ride with shootable targets. PlayIn builds one DOTween sequence: it
 * drops the player at one second, starts the cart, puppet and loop sound at two seconds, and fades
 * out near the path's end. The path's completion calls MineCartOnComplete, which chooses the next
 * room. Hits feed a counter that sets an achievement and completes the room.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_45 : Room
{
	[Header("[Room Specific]")]
	[SerializeField] private MineCart m_MineCart = null;
	[SerializeField] private DOTweenPath m_TrackPath = null;
	[SerializeField] private DOTweenPath m_BigPuppetPath = null;
	[SerializeField] private Enemy_BigPuppet m_BigPuppet = null;
	[Header("Targets")]
	[SerializeField] private Target_Projectile[] m_Targets = null;
	[Header("Rooms")]
	[SerializeField] private RoomNames m_NextRoom = RoomNames.Room_46_MinecartEnding;
	private AudioClip m_MineCartLoopClip = null;
	private AudioObject m_MineCartAudioObject = null;
	private int m_TargetCount = 0;
	private int m_TargetsHit = 0;
	private Sequence m_Sequence = null;
	
	#region Init
	public override void Awake()
	{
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
		// Reset on each CheckObjects, so a repeated ride counts hits from zero.
		m_TargetCount = m_Targets.Length;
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
		
		m_Sequence.InsertCallback(2f, () =>
		{
			GameManager.Instance.HideGameCameraOverlay(1f);
			
			m_MineCart.Enter(true);
			m_MineCart.transform.SetParent(m_TrackPath.transform);
			m_MineCart.transform.localPosition = Vector3.zero;
			m_MineCart.transform.localEulerAngles = Vector3.zero;
			m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1, false);
			// The room change is driven by the end of the path tween, not by the sequence.
			m_TrackPath.tween.OnComplete(MineCartOnComplete);
			m_TrackPath.DOPlay();
			m_BigPuppet.SetAnimatorTrigger("Walk");
			m_BigPuppet.transform.SetParent(m_BigPuppetPath.transform);
			m_BigPuppet.transform.localPosition = Vector3.zero;
			m_BigPuppet.transform.localEulerAngles = Vector3.zero;
			m_BigPuppetPath.DOPlay();
		});
		
		// The callback is offset by the two second start delay. With a 10 second path it fires at
		// 10.25 s, 1.75 s before the cart arrives at 12 s, so the 1.5 s fades end just before the
		// room switch.
		m_Sequence.InsertCallback(2f + (m_TrackPath.duration - 1.75f), TrackPathOnComplete);
		
		for (int i = 0; i < m_Targets.Length; i++)
		{
			m_Targets[i].TargetOnHit += HandleTargetOnHit;
		}
		
		base.PlayIn();
	}
	#endregion
	
	#region Targets
	private void HandleTargetOnHit(object sender, System.EventArgs e)
	{
		(sender as Target_Projectile).TargetOnHit -= HandleTargetOnHit;
		
		m_TargetsHit++;
		
		if (m_TargetsHit >= m_TargetCount)
		{
			// The achievement and completion both require the previous room to be saved as
			// complete; otherwise hitting every target changes nothing.
			if (GameManager.Instance.GameData.CurrentSaveFile.Rooms.Exists(r => r.ID == GameManager.Instance.RoomManager.PreviousRoomID && r.IsComplete))
			{
				GameManager.Instance.AchievementManager.SetAchievement(AchievementName.BANDIT_DEADEYE);
				CompleteRoom();
			}
		}
	}
	#endregion
	
	#region MineCart
	private void TrackPathOnComplete()
	{
		GameManager.Instance.ShowGameCameraOverlay(1.5f);
		
		m_MineCartAudioObject?.AudioSource.DOFade(0, 1.5f);
	}
	
	private void MineCartOnComplete()
	{
		GameManager.Instance.Player.transform.SetParent(null);
		
		m_MineCart.Dispose();
		
		// In the Mine Madness area the ride leads to Room_68 instead of m_NextRoom. A player who
		// holds the achievement also receives the outfit here.
		if (GameManager.Instance.GameData.CurrentSaveFile.CurrentArea == AreaConstants.GetArea(AreaType.MINE_MADNESS))
		{
			if (GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BANDIT_DEADEYE))
			{
				int outfitSetId = (int)OutfitPackageType.UNFINISHED;
				if (!GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains(outfitSetId))
				{
					// Save data is reloaded, the outfit is added and the data is saved at once,
					// before the room switch.
					GameManager.Instance.GameDataManager.Load();
					GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add(outfitSetId);
					GameManager.Instance.GameDataManager.Save();
					
					GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));
				}
			}
			GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + RoomNames.Room_68_MineMadness, true);
		}
		else
		{
			GameManager.Instance.RoomManager.GoToRoomImmediate("Rooms/" + m_NextRoom, true);
		}
	}
	#endregion
	
	#region Free
	protected override void DisposeSelf()
	{
		// Kills pending sequence callbacks, including the late fade, if the room is freed
		// mid-ride.
		m_Sequence?.Kill();
		m_Sequence = null;
		
		m_MineCartAudioObject?.Clear();
		m_MineCartAudioObject = null;
		m_MineCartLoopClip = null;
		
		base.DisposeSelf();
	}
	#endregion
}
