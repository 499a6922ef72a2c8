/*
 * Runs a room with two stages of a Penny encounter plus a cork-shot bell. While the room data is
 * not yet started, entering a light trigger plays a dialogue line and starts the room. Once
 * started, a walk trigger shows Penny, turns off the main lighting, swaps navmeshes and moves the
 * camera into a fixed container while she walks, and it completes the room right away. A second
 * trigger on her route restores the main navmesh, the camera and player interaction. Hitting the
 * bell marks the save-file room matching the Room_26_SecondKey key as started, with a sound only
 * if it was not started already.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.AI;

public class Room_25 : Room
{
    [Header("Penny Window"), Header("Room Specific")]
    [SerializeField]
    private GameObject m_PennyWindow;
    [SerializeField]
    private GenericEventTrigger m_PennyLightEventTrigger;
    [Header("Penny Walk")]
    [SerializeField]
    private NPC_Penny m_Penny;
    [SerializeField]
    private Transform m_PennyStartLocation;
    [SerializeField]
    private Transform m_PennyEndLocation;
    [SerializeField]
    private GameObject m_PrimaryLighting;
    [SerializeField]
    private GenericEventTrigger m_PennyEventTrigger;
    [SerializeField]
    private GenericEventTrigger m_PennyWalkEventTrigger;
    [SerializeField]
    private Transform m_PennyWalkCameraContainer;
    [Header("NavMeshes")]
    [SerializeField]
    private NavMeshSurface m_MainNavMesh;
    [SerializeField]
    private NavMeshSurface m_UpstairsNavMesh;
    [SerializeField]
    private NavMeshSurface m_PennyNavMesh;
    [Header("Cork Shot")]
    [SerializeField]
    private Interactable_Lever_CorkShot m_Lever;
    [SerializeField]
    private RoomNames[] m_CorkShotRooms;
    [SerializeField]
    private Target_Bell m_CorkShotBell;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        // The cork-shot rooms are attached only while the lever reports itself active; otherwise
        // it is left without them.
        if(m_Lever.IsActive)
        {
            m_Lever.AttachRooms(m_CorkShotRooms);
        }
    }

    protected override void PlayIn()
    {
        // IsStarted picks the stage: a started room skips the window and waits for the walk
        // trigger, and a fresh room waits for the light trigger, which is what starts it.
        if (m_DataVO.IsStarted)
        {
            m_PennyWindow.SetActive(false);
            m_Penny.gameObject.SetActive(false);

            m_PennyWalkEventTrigger.OnTriggered += HandlePennyWalkEventOnTriggered;
            m_PennyWalkEventTrigger.SetActive(true);
        }
        else
        {
            m_Penny.gameObject.SetActive(false);

            m_PennyLightEventTrigger.OnTriggered += HandlePennyLightEventOnTriggered;
        }

        // Both branches arm the bell, so it can be hit in either stage.
        m_CorkShotBell.OnHit += HandleCorkShotBellOnHit;

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_PennyWindow.SetActive(false);
        m_Penny.gameObject.SetActive(false);

        m_CorkShotBell.OnHit += HandleCorkShotBellOnHit;

        base.OnComplete();
    }

    private void HandlePennyLightEventOnTriggered(object sender, EventArgs e)
    {
        // Unsubscribing first means the dialogue and StartRoom run only once, even if the trigger
        // fires again.
        m_PennyLightEventTrigger.OnTriggered -= HandlePennyLightEventOnTriggered;
        
        GameManager.Instance.AudioManager.Play("Audio/DIA/Penny/DIA_Penny_Creep_01", AudioObjectType.SOUND_EFFECT);
        
        StartRoom();
    }

    private void HandlePennyWalkEventOnTriggered(object sender, EventArgs e)
    {
        m_PennyWalkEventTrigger.OnTriggered -= HandlePennyWalkEventOnTriggered;

        // The HUD is cleared and interaction is switched off for the walk; interaction comes back
        // only when the FOV tween in HandlePennyEventOnTriggered finishes.
        GameManager.Instance.UIManager.ClearLayer("HUD");
        GameManager.Instance.Player.SetActiveInteraction(false);
        
        GameManager.Instance.AudioManager.Play("Audio/DIA/Penny/DIA_Penny_Creep_03", AudioObjectType.SOUND_EFFECT);

        m_Penny.gameObject.SetActive(true);

        m_PrimaryLighting.SetActive(false);

        // The main surface is off while Penny walks; HandlePennyEventOnTriggered reverses the
        // swap.
        m_MainNavMesh.enabled = false;
        m_PennyNavMesh.enabled = true;
        
        // Penny is placed at the start marker before PennyWalk sends her toward the end marker.
        m_Penny.transform.position = m_PennyStartLocation.position;
        m_PennyEventTrigger.OnTriggered += HandlePennyEventOnTriggered;
        PennyWalk();

        // The room completes as soon as the walk begins, not when it ends; m_PennyEventTrigger
        // closes the scene.
        CompleteRoom();
    }

    private void PennyWalk()
    {
        m_Penny.MoveTo(m_PennyEndLocation.position);
        m_Penny.Walk();

        // The detached container is parented under the walk container and then tweened to zero
        // local offset and rotation, so it settles exactly on that container's pose. For example,
        // the move takes 2 s, while the rotation waits 0.25 s and runs 1.75 s, so both end at 2 s;
        // the FOV narrows to 29 over 1.75 s.
        var _cameraContainer = GameManager.Instance.GameCamera.DetatchCamera();

        _cameraContainer.SetParent(m_PennyWalkCameraContainer);
        
        _cameraContainer.DOLocalMove(Vector3.zero, 2f).SetEase(DG.Tweening.Ease.InOutQuad);
        _cameraContainer.DOLocalRotate(Vector3.zero, 1.75f).SetDelay(0.25f).SetEase(DG.Tweening.Ease.InOutQuad);

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(29f, 1.75f);
    }

    private void HandlePennyEventOnTriggered(object sender, EventArgs e)
    {
        m_PennyEventTrigger.OnTriggered -= HandlePennyEventOnTriggered;

        // The camera is reattached over 1 s and the FOV returns to 20 over 1 s; interaction is
        // re-enabled in the tween's OnComplete, so the player cannot act during the transition.
        GameManager.Instance.GameCamera.AttatchCamera(1f);
        // Back to the room's own navmesh, so the player can path-find in it again.
        m_PennyNavMesh.enabled = false;
        m_MainNavMesh.enabled = true;
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(20f, 1f).OnComplete(() => GameManager.Instance.Player.SetActiveInteraction(true));

        m_Penny.gameObject.SetActive(false);
        // The trigger is disposed only after its handler has been removed.
        m_PennyEventTrigger?.Dispose();
    }

    private void HandleCorkShotBellOnHit(object sender, EventArgs e)
    {
        m_CorkShotBell.OnHit -= HandleCorkShotBellOnHit;

        // _unlocked becomes true only when the room is found and was not started; a missing or
        // already-started room leaves it false and plays no sound.
        bool _unlocked = false;

        var _roomID = GetKeyRoomID(RoomNames.Room_26_SecondKey);

        // This is a linear search of the save file's rooms by the key room's ID, and it stops at
        // the first match.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.Rooms.Count; i++)
        {
            var _vo = GameManager.Instance.GameData.CurrentSaveFile.Rooms[i];

            if (_vo.ID == _roomID)
            {
                if (_vo.IsStarted) break;

                _vo.IsStarted = true;
                _unlocked = true;
                break;
            }
        }

        if (_unlocked)
        {
            GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_WallGoesUp", AudioObjectType.SOUND_EFFECT);
        }
    }

    protected override void DisposeSelf()
    {
        // Unity's overloaded bool check skips objects that are missing or destroyed before
        // unsubscribing handlers that may still be attached.
        if (m_PennyEventTrigger)
        {
            m_PennyEventTrigger.OnTriggered -= HandlePennyEventOnTriggered;
        }

        if (m_PennyWalkEventTrigger)
        {
            m_PennyWalkEventTrigger.OnTriggered -= HandlePennyWalkEventOnTriggered;
        }

        if (m_CorkShotBell)
        {
            m_CorkShotBell.OnHit -= HandleCorkShotBellOnHit;
        }

        base.DisposeSelf();
    }
}
