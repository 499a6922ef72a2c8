/*
 * Drives the player character: click-to-move with a ground marker, trap placement, strings on the
 * back that show hit points, and two aiming modes, Cork Shot with the pop pistol and Wamtor
 * Barrage, that detach the game camera onto a rig on the player. Update reads mouse and keyboard
 * and moves the agent. While an aiming flag is set, Update also locks the cursor and turns yaw and
 * camera pitch from mouse motion, and LateUpdate then turns the player or arms toward a point 100
 * units along the camera's view. Entering a mode turns controls and the agent off at once, but the
 * flags that enable mouse-look are set only when the one-second zoom tween completes, unless entry
 * is immediate. The idle and move agent events use one-shot handlers that re-subscribe each other,
 * keeping the animator's MovementSpeed in step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DG.Tweening;
using UnityEngine.AI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class Player : AbstractAgent {
    [System.Serializable]
    public class ArmRig {
        public Transform Joint;
        public Vector3 Offset;
        [System.NonSerialized]
        public Quaternion LastArmRotation;
    }

    [Header("String / Health")]
    [SerializeField] private int m_MaxHealth = 5;

    [Header("...")]
    [SerializeField] private PlayerClickToMove m_ClickToMove = null;
    [SerializeField] private AgentMovement m_Movement = null;
    [SerializeField] private AudioSource m_Audio = null;
    [SerializeField] private GameObject m_MovementMarkerPrefab = null;
    [SerializeField] private Transform m_PlayerContent = null;
    [SerializeField] private Transform m_Target = null;
    [SerializeField] private OutfitChecker m_OutfitChecker = null;

    [Header("Guns")]
    [SerializeField] private GameObject m_PopPistol = null;
    [SerializeField] private GameObject m_PopPistolAnimated = null;
    [SerializeField] private GameObject m_WamtorGun = null;

    [Header("Cork Shot")]
    [SerializeField] private Transform m_CorkShotCameraParent = null;
    [SerializeField] private ArmRig[] m_CorkShotArms = null;
    [SerializeField] private CorkBullet m_CorkBullet = null;
    [SerializeField] private ParticleSystem m_CorkPistolSmoke = null;

    [Header("Wamtor Barrage")]
    [SerializeField] private Transform m_WamtorCameraParent = null;
    [SerializeField] private Transform m_ChestRig = null;
    [SerializeField] private Vector3 m_ChestRigOffset;
    [SerializeField] private Sparkblast m_Sparkblast = null;
    [SerializeField] private GameObject[] m_Strings = null;
    private Quaternion m_LastChestRotation = new Quaternion();

    private Transform m_MovementMarker = null;

    private AudioClip[] m_Footsteps = null;

    /// <summary>
    /// When false, right click or E no longer leaves an aiming mode. Set through SetExit3rdPerson.
    /// </summary>
    private bool m_CanExit3rdPerson = true;
    /// <summary>
    /// Private mode flag that gates mouse-look, arm aiming and the exit key. It is set only after
    /// the entry zoom finishes, while the public isInCorkShot is set as soon as EnterCorkShot runs.
    /// </summary>
    private bool m_IsInCorkShot = false;
    private bool m_IsWamtorBarrage = false;
    /// <summary>
    /// Accumulated yaw from mouse motion, written straight to the player's local rotation each
    /// frame in an aiming mode.
    /// </summary>
    private Quaternion m_TargetRotation;
    /// <summary>
    /// Accumulated camera pitch, clamped to ±30 degrees and applied to whichever camera parent the
    /// active mode uses.
    /// </summary>
    private Quaternion m_CameraRotation;

    private AudioClip m_CurrentFootstep = null;

    private AudioObject m_CorkShotMusic = null;

    private Coroutine m_ReloadRoutine = null;

    public Animator Animator { get { return m_Animator; } }
    public AgentMovement Movement { get { return m_Movement; } }
    public Transform Target { get { return m_Target; } }
    public bool isInCorkShot { get; private set; }

    [SerializeField] private GameObject m_WamtorFake = null;
    [SerializeField] private Transform m_WamtorLocation = null;
    [SerializeField] private Transform m_WamtorFakeLocation = null;

    public override void Awake() {
        base.Awake();

        // One marker instance is created per player and reused for every click, so it is only
        // moved and toggled afterwards.
        m_MovementMarker = Instantiate(m_MovementMarkerPrefab).transform;
        m_MovementMarker.gameObject.SetActive(false);

        m_WamtorGun.SetActive(false);

        m_WamtorFake.SetActive(false);

        // Registers this instance on the GameManager, which other code and this class's own calls,
        // such as GameManager.Instance.Player.SetAgentEnabled, use to reach the player.
        GameManager.Instance.Player = this;
    }

    public override void Start() {
        base.Start();

        m_Footsteps = GameManager.Instance.AssetManager.GetAssets<AudioClip>("Audio/SFX/Bandit/Footsteps/");

        // The animated holstered pistol appears only if the save says the gun was obtained. The
        // aiming pistol stays hidden until Cork Shot.
        m_PopPistolAnimated.SetActive(GameManager.Instance.GameData.CurrentSaveFile.Stats.HasGun);
        m_PopPistol.SetActive(false);

        // The starting pitch and yaw are taken from the rigs' current poses, so the first
        // mouse-look frame continues from them instead of snapping.
        m_CameraRotation = m_CorkShotCameraParent.localRotation;
        m_TargetRotation = this.transform.localRotation;

        AgentEvents.OnMove += HandleAgentEventOnMove;

        CheckStrings();
    }

    public void Update() {
        if (GameManager.Instance.isPaused) { return; }

        // If the cursor isn't over UI...
        if (!EventSystem.current.IsPointerOverGameObject()) {
            // While an aiming mode is active, a left click still runs this branch, because only
            // right click or E is tied to the modes.
            if (Input.GetMouseButtonDown(0)) {
                var destination = transform.position;
                if (m_ClickToMove.GetMovePosition(out destination)) {
                    // If not too close move to position
                    if (Vector3.Distance(transform.position, destination) > 0.6f) {
                        MoveTo(destination, m_Movement.Speed, m_Movement.AngularSpeed);
                        // The marker goes to m_CurrentTarget, the stored move target, not the raw
                        // click point.
                        m_MovementMarker.position = m_CurrentTarget;
                        m_MovementMarker.rotation = Quaternion.identity;
                        m_MovementMarker.gameObject.SetActive(true);
                        // Arms the one-shot idle handler, which hides this marker and restores the
                        // idle animation when the agent arrives.
                        AgentEvents.OnIdle += HandleAgentEventOnIdle;
                        AgentEvents.SendOnMove();
                    }
                }
            } else if (Input.GetMouseButtonDown(1) || Input.GetKeyDown(KeyCode.E)) {
                // Place trap
                if (m_IsInCorkShot == false && m_IsWamtorBarrage == false) {
                    // The count check keeps this path from taking the stored trap count below
                    // zero. Each trap placed costs one.
                    if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps > 0) {
                        // A 50/50 pick between two placement sounds.
                        var trapPath = Random.value < 0.5f ? "Audio/SFX/SFX_Place_Trap_Steel_01" : "Audio/SFX/SFX_Place_Trap_Steel_02";
                        GameManager.Instance.AudioManager.Play(trapPath, AudioObjectType.SOUND_EFFECT, 0, false);
                        var trapInst = GameManager.Instance.AssetManager.CreateAsset<Trap_Steel>("Prefabs/Traps/Trap_Steel");
                        trapInst.transform.position = transform.position;
                        trapInst.transform.eulerAngles = Vector3.zero;
                        // The trap is parented under the current room's slide-in parent, so it
                        // belongs to that room rather than to the player.
                        trapInst.transform.SetParent(GameManager.Instance.RoomManager.CurrentRoom.GetSlideInParent);
                        GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps--;
                    }
                }
            }
        }

        // Runs every unpaused frame, including during aiming modes, so OnIdle fires whenever the
        // agent counts as arrived.
        if (IsTargetReached()) {
            AgentEvents.SendOnIdle();
        }

        if (m_IsInCorkShot || m_IsWamtorBarrage) {
            // Re-applied every frame while a mode is active, so the cursor stays locked even if
            // something else releases it.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            if (m_CanExit3rdPerson) {
                if (Input.GetMouseButtonDown(1) || Input.GetKeyDown(KeyCode.E)) {
                    ExitCorkShot();

                    // Returning skips mouse rotation on the frame the mode is left, because
                    // ExitCorkShot has already started returning the camera.
                    return;
                }
            }

            // Freely rotate with mouse while in cork shot
            RotatePlayerWithMouse();
        }
    }

    // When starting game or loading game
    public void HealStrings() {
        for (int i = 0; i < m_Strings.Length; i++) {
            m_Strings[i].SetActive(true);
        }
    }

    // Gets the health and sets all the visible strings on the back of the model
    public void CheckStrings() {
        // Every string is shown first, then those beyond the saved hit points are hidden. For
        // example, with 5 strings and a saved health of 3, indices 3 and 4 end up hidden.
        HealStrings();

        // A new Health with m_MaxHealth is built each time, and the saved Stats.Health then sets
        // the current hit points.
        this.Health = new Health(m_MaxHealth);
        this.Health.SetHitPoints(GameManager.Instance.GameData.CurrentSaveFile.Stats.Health);

        for (int i = 0; i < m_Strings.Length; i++) {
            // If the index is higher than or equal to Health
            if (i >= this.Health.HitPoints) {
                m_Strings[i].SetActive(false);
            }
        }
    }

    public void OnHit(EnemyType enemyType) {
        // The runtime Health and the saved Stats.Health are both lowered by one, so a later
        // CheckStrings rebuilds the same count.
        this.Health.Minus(1);
        GameManager.Instance.GameData.CurrentSaveFile.Stats.Health--;
        GameManager.Instance.ShowHealthCount(this.Health.HitPoints - 1);

        // Hides strings from the new hit-point count upward. For example, going from 3 to 2 hides
        // index 2, while indices 3 and 4 are already hidden.
        for (int i = 0; i < m_Strings.Length; i++) {
            // If the index is higher than or equal to Health
            if (i >= this.Health.HitPoints) {
                m_Strings[i].SetActive(false);
            }
        }

        if (this.Health.HitPoints <= 0) {
            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_BanditHurt", AudioObjectType.SOUND_EFFECT, 0, false);
            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_CutToDeath", AudioObjectType.SOUND_EFFECT, 0, false);


            GameManager.Instance.DoDeath(enemyType);

            // The fatal hit returns early, so the hurt vignette, camera shake and the extra hurt
            // sound below play only on non-fatal hits.
            return;
        }
        GameManager.Instance.ShowHurtVignette();
        GameManager.Instance.GameCamera.ShakeCamera(0.2f, 0.25f, 30, 90, false);
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_BanditHurt", AudioObjectType.SOUND_EFFECT, 0, false);
    }

    public void InstantKill(EnemyType enemyType) {
        // Goes straight to death, leaving Health, the saved stats and the strings unchanged.
        GameManager.Instance.DoDeath(enemyType);
    }

    public void SetTargetRotation(Quaternion targetRotation) {
        m_TargetRotation = targetRotation;
        // Setting the chest slerp origin too keeps the next LateUpdate in Wamtor Barrage from
        // blending back from an old facing.
        m_LastChestRotation = targetRotation;
    }

    private void RotatePlayerWithMouse() {
        // Mouse X adds yaw to the running target, scaled by the player's sensitivity setting. In
        // Wamtor Barrage, LateUpdate later overwrites this rotation in the same frame.
        m_TargetRotation  *= Quaternion.Euler (0, Input.GetAxis("Mouse X") * GameManager.Instance.PlayerSettings.Sensitivity, 0);
        this.transform.localRotation = m_TargetRotation;

        m_CameraRotation *= Quaternion.Euler (-Input.GetAxis("Mouse Y") * GameManager.Instance.PlayerSettings.Sensitivity, 0, 0);
        // Example: if accumulated pitch reaches 40 degrees, it is held at 30 degrees.
        m_CameraRotation = this.ClampRotationXAxis (m_CameraRotation, -30.0f, 30.0f);
        
        // Wamtor Barrage takes precedence, so only one camera parent receives the pitch in a
        // frame.
        if (m_IsWamtorBarrage) {
            m_WamtorCameraParent.localRotation = m_CameraRotation;
            
            // Locks the z to 0 and y to 0 || Prevents camera movement from mouse
            Vector3 euler = m_WamtorCameraParent.localEulerAngles;
            euler.z = 0;
            euler.y = 0;
            m_WamtorCameraParent.localEulerAngles = euler;

            return;
        }
        
        m_CorkShotCameraParent.localRotation = m_CameraRotation;
        
        // Locks the z to 0 and y to 0 || Prevents camera movement from mouse
        Vector3 euler2 = m_CorkShotCameraParent.localEulerAngles;
        euler2.z = 0;
        euler2.y = 0;
        m_CorkShotCameraParent.localEulerAngles = euler2;
    }

    /// <summary>
    /// Running after Update, and after the Animator has posed the rig, lets these aim rotations
    /// override that frame's animation and mouse yaw.
    /// </summary>
    public void LateUpdate() {
        // Chest rig rotation
        if (m_IsWamtorBarrage) {
            // The aim point is 100 units down the camera's forward axis, measured from the camera.
            // Subtracting the player position turns it into a look direction.
            Quaternion desiredRotation = Quaternion.LookRotation(GameManager.Instance.GameCamera.Camera.transform.position + GameManager.Instance.GameCamera.Camera.transform.forward * 100.0f - this.transform.position);
            // The blend factor is 20 × deltaTime, about 0.33 per frame at 60 fps, so the player
            // eases toward the aim instead of snapping.
            this.transform.rotation = Quaternion.Slerp(m_LastChestRotation, desiredRotation, 20 * Time.deltaTime);
            m_LastChestRotation = this.transform.rotation;
        }

        // Only want to continue with Cork Shot
        if (m_IsInCorkShot == false || CanShoot == false) { return; }

        var point = GameManager.Instance.GameCamera.Camera.transform.position + GameManager.Instance.GameCamera.Camera.transform.forward * 100.0f;
        for (int i = 0; i < m_CorkShotArms.Length; i++) {
            var arm = m_CorkShotArms[i];

            // The look rotation aims the joint at the camera's aim point, and the per-arm Offset
            // corrects for the bone's rest orientation.
            Quaternion desiredRotation = Quaternion.LookRotation(point - arm.Joint.position) * Quaternion.Euler(arm.Offset);
            // The slower factor of 7.5 × deltaTime, about 0.125 per frame at 60 fps, gives the
            // arms a gentler follow than the chest.
            arm.Joint.rotation = Quaternion.Slerp(arm.LastArmRotation, desiredRotation, 7.5f * Time.deltaTime);
            arm.LastArmRotation = arm.Joint.rotation;
        }
    }

    /// <summary>
    /// Scripted move. It sets the walking animation directly and arms the idle handler, but sends
    /// no OnMove, so the move handler does not run here.
    /// </summary>
    public void SendToLocation(Vector3 toPosition) {
        m_Animator.SetInteger("MovementSpeed", 1);

        AgentEvents.OnIdle += HandleAgentEventOnIdle;

        MoveTo(toPosition, m_Movement.Speed, m_Movement.AngularSpeed);
    }

    // On Idle
    protected void HandleAgentEventOnIdle(object sender, System.EventArgs e) {
        // The handler removes itself so it fires once per move, then re-arms the move handler
        // below for the next OnMove.
        AgentEvents.OnIdle -= HandleAgentEventOnIdle;

        if (m_Animator.GetBool("HasWamtor")) {
            IdleWithWamtor();
        }

        m_Animator.SetInteger("MovementSpeed", 0);
        m_MovementMarker.gameObject.SetActive(false);

        AgentEvents.OnMove += HandleAgentEventOnMove;
    }

    // On Movement
    protected void HandleAgentEventOnMove(object sender, System.EventArgs e) {
        // One-shot in the same way. HandleAgentEventOnIdle subscribes it again after each arrival.
        AgentEvents.OnMove -= HandleAgentEventOnMove;

        if (m_Animator.GetBool("HasWamtor")) {
            WalkWithWamtor();
        }
        
        m_Animator.SetInteger("MovementSpeed", 1);
    }

    // For animation
    public override void PlayFootsteps() {
        GameManager.Instance.AudioManager.PlayAtPosition(GetRandomClip(), transform.position, AudioObjectType.SOUND_EFFECT, 0, false);
    }

    // Get footstep and loop through list to make sure not same as previous footstep
    private AudioClip GetRandomClip() {
        // The list is shuffled in place before each pick.
        m_Footsteps.Shuffle();

        var step = m_Footsteps[Random.Range(0, m_Footsteps.Length)];

        // A pick that matches the previous footstep is drawn again, once per clip at most. If
        // every draw matches, that same clip is returned and m_CurrentFootstep keeps its value.
        for (int i = 0; i < m_Footsteps.Length; i++) {
            // A pick equal to the previous footstep is drawn again, up to once per clip.
            if (step != m_CurrentFootstep) {
                m_CurrentFootstep = step;
                break;
            }

            step = m_Footsteps[Random.Range(0, m_Footsteps.Length)];
        }

        return step;
    }

    public void SetExit3rdPerson(bool canExit) {
        m_CanExit3rdPerson = canExit;
    }

    // For events
    public event System.EventHandler OnExitCorkShot;

    /// <summary>
    /// Entry is split: input, agent and music change now, while m_IsInCorkShot waits for the zoom's
    /// OnComplete, so mouse-look and the exit key start only after one second.
    /// </summary>
    public void EnterCorkShot() {
        // Set Grievees away from the player!
        GameManager.Instance.AiGlobalNetwork.RemoveAiFromStage(EnemyType.GRIEVES);

        GameManager.Instance.Player.SetAgentEnabled(false);

        // Any previous loop is cleared before a new one starts, so two music loops never overlap
        // from this call.
        m_CorkShotMusic?.Clear();
        m_CorkShotMusic = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_CorkShot_Loop", AudioObjectType.MUSIC, -1, false);
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_CorkShot_Enter", AudioObjectType.SOUND_EFFECT, 0, false);

        m_PopPistol.SetActive(true);
        m_PopPistolAnimated.SetActive(false);
        // CanShoot is true at once, but ShootCorkPistol still depends on whoever calls it, and arm
        // aiming waits for m_IsInCorkShot.
        CanShoot = true;

        m_ClickToMove.SetActive(false);

        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;

        isInCorkShot = true;

        // The camera rig is moved under the Cork Shot pivot and then tweened to its origin.
        Transform cameraParent = GameManager.Instance.GameCamera.DetatchCamera();
        
        // Detatch the camera and set as a child of the camera target
        cameraParent.SetParent(m_CorkShotCameraParent);

        cameraParent.DOLocalMove(Vector3.zero, 1.0f, false).SetEase(Ease.InOutSine);
        // The rotation starts after 0.4 s and lasts 0.6 s, so it finishes at 1.0 s together with
        // the move and the field-of-view zoom.
        cameraParent.DOLocalRotate(Vector3.zero, 0.6f).SetEase(Ease.InOutSine).SetDelay(0.4f);

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(50, 1.0f).SetEase(Ease.InOutSine).OnComplete(() => {
            // Enable Cork Shot Aim
            m_Animator.SetTrigger("CorkShot");

            m_IsInCorkShot = true;

            GameManager.Instance.ShowCorkShot();

            GameManager.Instance.ShowCrosshair();

            var targets = GameObject.FindObjectsOfType<Target>();
            for (int i = 0; i < targets.Length; i++) {
                GameManager.Instance.ShowTarget(targets[i]);
            }

            // Align the lookrotation
            m_TargetRotation = this.transform.localRotation;
        });
    }

    // Exit Cork Shot
    public void ExitCorkShot() {
        // Shared reset for both aiming modes. It clears the mode flags and restores cursor, agent,
        // collider and click-to-move before the camera is returned.
        EnableAllControls();

        m_Animator.SetTrigger("Idle");

        m_CorkShotMusic?.Clear();
        m_CorkShotMusic = null;
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_CorkShot_Exit", AudioObjectType.SOUND_EFFECT, 0, false);

        // Stopping a pending reload keeps CorkPistolReloadDelay from setting CanShoot back to true
        // and re-showing the aiming pistol after the mode has ended.
        if (m_ReloadRoutine != null) {
            this.StopCoroutine(m_ReloadRoutine);
            m_ReloadRoutine = null;
        }

        // The camera is re-attached over 0.6 s while field of view returns to 20 over 0.5 s.
        GameManager.Instance.GameCamera.AttatchCamera(0.6f);

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(20, 0.5f).SetEase(Ease.Linear);

        m_Animator.SetTrigger("Idle");

        // The exit event is raised last, after controls, audio and camera are restored.
        OnExitCorkShot.Send(this);
    }

    public void EnableAllControls() {
        GameManager.Instance.HideCrosshair();
        GameManager.Instance.HideTargets();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        
        m_WamtorGun.SetActive(false);
        m_IsWamtorBarrage = false;
        CanShootWamtor = false;

        m_PopPistolAnimated.SetActive(true);
        m_PopPistol.SetActive(false);

        CanShoot = false;

        isInCorkShot = false;
        m_IsInCorkShot = false;

        SetAgentEnabled(true);

        SetActiveInteraction(true);
        SetActiveClickToMove(true);
    }

    /// <summary>
    /// With isImmediate, camera pose, field of view and the aiming flags are set in the same frame.
    /// Otherwise they follow the one-second tween, as in Cork Shot.
    /// </summary>
    public void EnterWamtorBarrage(bool isImmediate = false) {
        GameManager.Instance.Player.SetAgentEnabled(false);

        m_CorkShotMusic?.Clear();

        m_WamtorGun.SetActive(true);

        SetActiveClickToMove(false);

        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;

        GameManager.Instance.ShowCrosshair();

        Transform cameraParent = GameManager.Instance.GameCamera.DetatchCamera();

        // Detatch the camera and set as a child of the camera target
        cameraParent.SetParent(m_WamtorCameraParent);

        if (isImmediate) {
            cameraParent.localPosition = Vector3.zero;
            cameraParent.localEulerAngles = Vector3.zero;

            GameManager.Instance.GameCamera.Camera.fieldOfView = 50;

            m_TargetRotation = this.transform.localRotation;
            CanShootWamtor = true;
            m_IsWamtorBarrage = true;
            CanShoot = true;
        } else {
            // The non-immediate path sets m_IsWamtorBarrage, CanShoot and CanShootWamtor once the
            // zoom has finished.
            GameManager.Instance.GameCamera.Camera.DOFieldOfView(50, 1.0f).SetEase(Ease.InOutSine).OnComplete(() => {
                m_TargetRotation = this.transform.localRotation;
                CanShootWamtor = true;
                m_IsWamtorBarrage = true;
                CanShoot = true;
            });
            cameraParent.DOLocalMove(Vector3.zero, 1.0f, false).SetEase(Ease.InOutSine);
            cameraParent.DOLocalRotate(Vector3.zero, 0.6f).SetEase(Ease.InOutSine).SetDelay(0.4f);
        }

        m_Animator.SetTrigger("WamtorEquip");

        // The same HUD and target markers as Cork Shot are shown for this mode.
        GameManager.Instance.ShowCorkShot();

        var targets = GameObject.FindObjectsOfType<Target>();
        for (int i = 0; i < targets.Length; i++) {
            GameManager.Instance.ShowTarget(targets[i]);
        }
    }

    public void ExitWamtorBarrage() {

    }

    public void WalkWithWamtor() {
        m_WamtorGun.transform.SetParent(m_WamtorFakeLocation);
        m_WamtorGun.transform.localPosition = Vector3.zero;
        m_WamtorGun.transform.localEulerAngles = Vector3.zero;

        m_WamtorGun.SetActive(false);
        m_WamtorFake.SetActive(true);
    }

    public void IdleWithWamtor() {
        // On idle, the real gun goes back under the player content at the local pose copied from
        // m_WamtorLocation.
        m_WamtorGun.transform.SetParent(m_PlayerContent);
        m_WamtorGun.transform.localPosition = m_WamtorLocation.localPosition;
        m_WamtorGun.transform.localEulerAngles = m_WamtorLocation.localEulerAngles;

        m_WamtorGun.SetActive(true);
        m_WamtorFake.SetActive(false);
    }

    public void SetWamtorFake(bool active) {
        m_WamtorFake.SetActive(active);
    }

    public void EquipWamptorSparkblaster() {
        // HasWamtor makes the idle and move handlers swap between the real and fake gun from now
        // on.
        m_Animator.SetBool("HasWamtor", true);
        m_Animator.SetTrigger("WamtorEquip");

        m_WamtorGun.SetActive(true);

        m_PopPistol.SetActive(false);
        m_PopPistolAnimated.SetActive(false);
    }

    public void ResetBanditImmediate(bool hasPistol = true) {
        m_WamtorGun.SetActive(false);
        m_PopPistol.SetActive(hasPistol);
        //Parent set to null so it doesn't mirror the cutscene actor lifts
        transform.SetParent(null);

        m_Animator.SetTrigger("Idle");
    }

    public void CheckOutfit() {
        // Bandit outfit in a cutscene
        m_OutfitChecker.Check();
    }

    /// <summary>
    /// Clears the mode and shooting flags only, stopping mouse-look, arm aiming and the exit key,
    /// but leaves camera, cursor and guns as they are.
    /// </summary>
    public void Disable3rdPerson() {
        CanShootWamtor = false;
        m_IsWamtorBarrage = false;
        CanShoot = false;
        m_IsInCorkShot = false;
    }

    public void SetActiveClickToMove(bool isActive) {
        m_ClickToMove.SetActive(isActive);

        if (isActive == false) {
            // Disabling also hides the marker, so no stale destination stays visible.
            m_MovementMarker.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Turns agent, collider and click input off before raising the model by endValue, 10 units by
    /// default. The tweener is returned so callers can chain or wait on it.
    /// </summary>
    public Tweener LiftUp(float endValue = 10.0f, float duration = 1.0f, Ease ease = Ease.InQuad) {
        m_Animator.SetTrigger("Drop");

        CancelPath();
        m_Agent.enabled = false;
        SetActiveInteraction(false);
        SetActiveClickToMove(false);
        return m_PlayerContent.DOLocalMoveY(endValue, duration).SetEase(ease);
    }

    public Tweener DropDown(float duration = 1.0f, Ease ease = Ease.OutQuad) {
        m_Animator.SetTrigger("Drop");

        // The descent starts after a 0.25 s delay. Controls and the agent return only in
        // OnComplete, once the model is back at height 0.
        return m_PlayerContent.DOLocalMoveY(0.0f, duration).SetEase(ease).SetDelay(0.25f).OnComplete(() => {
            m_Agent.enabled = true;
            SetActiveInteraction(true);
            SetActiveClickToMove(true);

            m_Animator.SetTrigger("Land");
        });
    }

    public void DropDownImmediate(bool canClick = true) {
        // Killing the tweens means a pending DropDown OnComplete will not run, so this method
        // re-enables interaction and, when canClick is true, click-to-move itself.
        m_PlayerContent.DOKill();
        m_PlayerContent.localPosition = Vector3.zero;
        // With click-to-move back, the agent that LiftUp turned off is back on too.
        if (canClick) {
            m_Agent.enabled = true;
        }
        SetActiveInteraction(true);
        SetActiveClickToMove(canClick);
    }

    // Get Pop Gun - Dialogue
    public void GetPopGun() {
        SetActivePopPistol(true);
        GameManager.Instance.GameData.CurrentSaveFile.Stats.HasGun = true;
    }

    // Used during tutorial / ruins cutscene
    public void SetActivePopPistol(bool active) {
        // The pop pistol and the Wamtor gun are treated as mutually exclusive, so showing one
        // hides the other.
        m_WamtorGun.SetActive(!active);
        m_PopPistolAnimated.SetActive(active);
    }

    public void SetActiveWamtorGun(bool active) {
        m_WamtorGun.SetActive(active);
        m_PopPistolAnimated.SetActive(!active);
    }

    // CORK SHOT
    public bool CanShoot { get; private set; }
    public void ShootCorkPistol() {
        // CanShoot is cleared below until the reload finishes, so extra calls during a reload do
        // nothing.
        if (CanShoot == false) { return; }

        m_CorkPistolSmoke.Emit(5);
        m_CorkBullet.Shoot();
        
        m_PopPistol.SetActive(false);
        // The animated pistol stands in for the aiming pistol while reloading.
        m_PopPistolAnimated.SetActive(true);

        if (m_ReloadRoutine != null) {
            this.StopCoroutine(m_ReloadRoutine);
        }

        CanShoot = false;

        m_Animator.SetTrigger("Fire");

        // A new reload routine is started after any earlier one is stopped, so at most one is
        // running at a time.
        m_ReloadRoutine = this.StartCoroutine(CorkPistolReloadDelay());
    }

    private IEnumerator CorkPistolReloadDelay() {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_PopPistol_Reload", AudioObjectType.SOUND_EFFECT, 0, false);

        // Total reload time is 1.75 s to the reload animation plus 1.5 s more, 3.25 s before the
        // next shot.
        yield return new WaitForSeconds(1.75f);

        m_Animator.SetTrigger("CorkShot_Reloaded");

        yield return new WaitForSeconds(1.5f);

        CanShoot = true;

        m_PopPistol.SetActive(true);
        m_PopPistolAnimated.SetActive(false);

        m_ReloadRoutine = null;
    }

    // WAMTOR BARRAGE
    public bool CanShootWamtor { get; private set; }
    /// <summary>
    /// Fires the sparkblast effect, then spawns a firework projectile with the sparkblast's
    /// position and rotation. The method itself does not check CanShootWamtor.
    /// </summary>
    public void ShootWamtor() {
        m_Animator.SetTrigger("WamtorShot");

        m_Sparkblast.Shoot();

        var firework = GameManager.Instance.AssetManager.CreateAsset<Projectile_Fireworks>("Prefabs/Projectiles/Projectile_Firework");
        firework.transform.position = m_Sparkblast.transform.position;
        firework.transform.eulerAngles = m_Sparkblast.transform.eulerAngles;
        firework.Shoot();
    }

    public void SetActiveInteraction(bool isActive) {
        // Toggles the agent's collider, which turns interaction with the player on or off.
        m_Collider.enabled = isActive;
    }

    /// <summary>
    /// Resets the same aiming state as EnableAllControls, but leaves agent, click-to-move and
    /// interaction turned off and clears the HUD layer.
    /// </summary>
    public void PrepareDeath() {
        GameManager.Instance.HideCrosshair();
        GameManager.Instance.HideTargets();

        // Clears HUD layer
        GameManager.Instance.UIManager.ClearLayer("HUD");

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        m_WamtorGun.SetActive(false);
        m_IsWamtorBarrage = false;
        CanShootWamtor = false;

        // After death the holstered pistol follows the saved HasGun flag.
        m_PopPistolAnimated.SetActive(GameManager.Instance.GameData.CurrentSaveFile.Stats.HasGun);
        m_PopPistol.SetActive(false);

        CanShoot = false;

        isInCorkShot = false;
        m_IsInCorkShot = false;

        m_CorkShotMusic?.Clear();
        m_CorkShotMusic = null;
        
        SetAgentEnabled(false);
        SetActiveClickToMove(false);
        SetActiveInteraction(false);
    }

    /// <summary>
    /// Scaling by w makes w equal 1, so x equals tan of half the X angle. Example: 40 degrees gives
    /// x = tan(20°) ≈ 0.364; clamped to 30 degrees, x becomes tan(15°) ≈ 0.268. The result is not
    /// re-normalized here.
    /// </summary>
    private Quaternion ClampRotationXAxis(Quaternion _quaternion, float minimum, float maximum) {
        _quaternion.x /= _quaternion.w;
        _quaternion.y /= _quaternion.w;
        _quaternion.z /= _quaternion.w;
        _quaternion.w = 1.0f;

        float angleX = 2.0f * Mathf.Rad2Deg * Mathf.Atan(_quaternion.x);
        angleX = Mathf.Clamp(angleX, minimum, maximum);
        _quaternion.x = Mathf.Tan(0.5f * Mathf.Deg2Rad * angleX);

        return _quaternion;
    }
}
