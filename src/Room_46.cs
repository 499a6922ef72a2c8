/*
 * Plays the mine-cart crash at the end of the track, then gives control back to the player. On a
 * room not yet started, PlayIn seats the player in the cart and moves the cart to the track end
 * over two seconds. MineCartCrashOnComplete then plays the crash effects, sets the player down
 * with full controls and starts the room. The same path arms a one-time trigger that grants an
 * outfit to a player holding an achievement.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room_46 : Room
{
	[Header("Room Specific")]
	[SerializeField] private MineCart m_MineCart = null;
	[SerializeField] private Transform m_TrackEndPoint = null;
	[SerializeField] private Transform m_FlipBottle = null;
	[SerializeField] private Transform m_FlipTombstone = null;
	[SerializeField] private ParticleSystem m_Smoke = null;
	[SerializeField] private Transform m_Wall = null;
	[Header("Outfit Unlock")]
	[SerializeField] private GenericEventTrigger m_OutfitCheckEventTrigger = null;
	[SerializeField] private OutfitPackageType m_OutfitUnlock = OutfitPackageType.UNFINISHED;
	private AudioClip m_MineCartLoopClip = null;
	private AudioObject m_MineCartAudioObject = null;
	
	#region Init
	public override void Awake()
	{
		m_MineCartLoopClip = GameManager.Instance.AssetManager.GetAsset<AudioClip>("Audio/SFX/MineCart/SFX_MineCart_Loop");
	}
	
	protected override void CheckObjects()
	{
		base.CheckObjects();
		
		GameManager.Instance.Player.SetExit3rdPerson(true);
	}
	
	protected override void PlayIn()
	{
		// Only a room not yet started plays the crash and arms the outfit check; otherwise only
		// the base play-in runs.
		if (!m_DataVO.IsStarted)
		{
			MineCartCrash();
			
			m_OutfitCheckEventTrigger.OnTriggered += HandleOutfitCheckerOnTriggered;
		}
		
		base.PlayIn();
	}
	
	private void HandleOutfitCheckerOnTriggered(object sender, System.EventArgs e)
	{
		// Unsubscribing first makes the check run at most once, even if the trigger fires again.
		m_OutfitCheckEventTrigger.OnTriggered -= HandleOutfitCheckerOnTriggered;
		
		// Check if the player has earned the related achievement first
		if (GameManager.Instance.AchievementManager.GetAchievement(AchievementName.BANDIT_DEADEYE))
		{
			int outfitSetId = (int)m_OutfitUnlock;
			// Owned outfits are skipped, so the list gets no duplicate and the toast is not
			// repeated.
			if (!GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains(outfitSetId))
			{
				GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add(outfitSetId);
				GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));
			}
		}
	}
	#endregion
	
	#region MineCart
	private void MineCartCrash()
	{
		m_MineCart.Enter(true);
		
		GameManager.Instance.RoomManager.StopMineCartMusic();
		GameManager.Instance.RoomManager.PlayAmbience();
		
		GameManager.Instance.HideCrosshair();
		GameManager.Instance.HideTargets();
		
		GameManager.Instance.Player.SetActiveClickToMove(false);
		
		GameManager.Instance.ShowGameCameraOverlayImmediate();
		GameManager.Instance.GameCamera.AttachCameraImmediate();
		
		// The player rides as a child of the cart's seat, facing the cart's direction, until the
		// crash unparents them.
		GameManager.Instance.Player.transform.SetParent(m_MineCart.BanditLocation);
		GameManager.Instance.Player.transform.localPosition = Vector3.zero;
		GameManager.Instance.Player.transform.eulerAngles = m_MineCart.transform.eulerAngles;
		GameManager.Instance.Player.Disable3rdPerson();
		GameManager.Instance.Player.SetTargetRotation(m_MineCart.transform.rotation);
		
		GameManager.Instance.HideGameCameraOverlay(1.5f);
		
		GameManager.Instance.Player.Animator.SetBool("HasWamtor", true);
		GameManager.Instance.Player.Animator.SetTrigger("Wamtor");
		
		m_MineCartAudioObject = GameManager.Instance.AudioManager.Play(m_MineCartLoopClip, AudioObjectType.SOUND_EFFECT, -1, false);
		
		// The linear ease gives a constant speed into the end point, and arrival starts the crash.
		m_MineCart.transform.DOMove(m_TrackEndPoint.position, 2f).SetEase(Ease.Linear).OnComplete(MineCartCrashOnComplete);
	}
	
	private void MineCartCrashOnComplete()
	{
		GameManager.Instance.Player.Animator.SetBool("HasWamtor", false);
		
		// SetRelative moves the wall down 3 units from where it is, not to a height of -3.
		m_Wall.DOMoveY(-3, 3).SetRelative().SetEase(Ease.OutSine);
		GameManager.Instance.GameCamera.ShakeCamera(2.5f, 0.5f, 30, 90, true);
		GameManager.Instance.StrobeGameCameraOverlay(2f, 20, false);
		
		m_MineCartAudioObject?.Clear();
		m_MineCartAudioObject = null;
		
		GameManager.Instance.AudioManager.Play("Audio/SFX/MineCart/SFX_MineCart_End", AudioObjectType.SOUND_EFFECT, 0, false);
		
		m_Smoke.Play();
		// The smoke runs for 2.5 seconds. The bottle and tombstone tip over between 2.3 and 2.7
		// seconds.
		DOTween.Sequence().InsertCallback(2.5f, m_Smoke.Stop);
		
		m_FlipBottle.DOLocalRotate(new Vector3(0, 0, -102.95f), 0.4f).SetDelay(2.3f).SetEase(Ease.OutBounce).SetRelative();
		m_FlipTombstone.DOLocalRotate(new Vector3(93.65f, 0, 0), 0.4f).SetDelay(2.3f).SetEase(Ease.OutBounce).SetRelative();
		
		GameManager.Instance.Player.transform.SetParent(null);
		
		Vector3 position = GameManager.Instance.Player.transform.position;
		// After leaving the cart, the player is placed at height 0, directly below where the cart
		// stopped.
		position.y = 0;
		GameManager.Instance.Player.transform.position = position;
		
		GameManager.Instance.Player.EnableAllControls();
		
		m_MineCart.Dispose();
		
		StartRoom();
	}
	#endregion
	
	#region Free
	protected override void DisposeSelf()
	{
		// Unity's null check skips a trigger that is already destroyed.
		if (m_OutfitCheckEventTrigger)
		{
			m_OutfitCheckEventTrigger.OnTriggered -= HandleOutfitCheckerOnTriggered;
		}
		
		m_MineCartAudioObject?.Clear();
		m_MineCartAudioObject = null;
		m_MineCartLoopClip = null;
		
		base.DisposeSelf();
	}
	#endregion
}
