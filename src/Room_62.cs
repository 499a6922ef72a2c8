/*
 * Stages the finale through two triggers. PlayIn clears the stage and stops the ambience, and the
 * finale trigger is armed only after the spotlight trigger fires, so the cutscene cannot start
 * before the spotlight is on. The finale holds the player in place and flies the detached camera
 * to a fixed anchor. A DOTween timeline then lights the stage, shows the hand, flashes the overlay
 * and opens the finale view, and that view's play-out opens the unlock modal.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class Room_62 : Room
{
    [Header("Room Specific")]
    [SerializeField] private Transform   m_Hand        = default;
    [SerializeField] private GameObject  m_Audience    = default;
    [SerializeField] private GameObject  m_StageLight_01 = default;
    [SerializeField] private GameObject  m_StageLight_02 = default;
    
    [SerializeField] private GenericEventTrigger m_SpotlightEventTrigger = default;
    [SerializeField] private GenericEventTrigger m_FinaleEventTrigger    = default;
    
    [SerializeField] private GameObject      m_StageLight_Spotlight = default;

    [SerializeField] private Transform       m_BanditEndLocation   = default;
    [SerializeField] private Transform       m_CameraEndLocation   = default;
    
    #region Methods

    protected override void PlayIn()
    {
        // Everything the cutscene reveals later starts hidden here, along with the camera's
        // spotlight.
        GameManager.Instance.GameCamera.SetActiveSpotlight(false);
        GameManager.Instance.RoomManager.StopAmbience();
        
        m_Audience.SetActive(false);
        m_Hand.gameObject.SetActive(false);
        m_StageLight_01.SetActive(false);
        m_StageLight_02.SetActive(false);
        m_StageLight_Spotlight.SetActive(false);

        m_SpotlightEventTrigger.OnTriggered += HandleSpotlightEventOnTriggered;

        base.PlayIn();
    }

    protected override void DisposeSelf()
    {
        if (m_SpotlightEventTrigger)
        {
            m_SpotlightEventTrigger.OnTriggered -= HandleSpotlightEventOnTriggered;
        }

        if (m_FinaleEventTrigger)
        {
            m_FinaleEventTrigger.OnTriggered -= HandleFinaleOnTriggered;
        }
        base.DisposeSelf();
    }

    private void HandleSpotlightEventOnTriggered(object sender, EventArgs e)
    {
        m_SpotlightEventTrigger.OnTriggered -= HandleSpotlightEventOnTriggered;

        GameManager.Instance.RoomManager.StopAmbience();
        
        m_StageLight_Spotlight.SetActive(true);
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LightSwitch",AudioObjectType.SOUND_EFFECT);
        m_FinaleEventTrigger.OnTriggered += HandleFinaleOnTriggered;
    }

    private void HandleFinaleOnTriggered(object sender, EventArgs e)
    {
        m_FinaleEventTrigger.OnTriggered -= HandleFinaleOnTriggered;

        // The player's path is cancelled and click-to-move is switched off before the teleport, so
        // a pending path cannot carry the player off the end mark.
        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.Player.SetActiveClickToMove(false);
        GameManager.Instance.Player.transform.position = m_BanditEndLocation.position;
        GameManager.Instance.Player.transform.eulerAngles = m_BanditEndLocation.eulerAngles;
        
        m_Audience.SetActive(true);
        GameManager.Instance.AudioManager.Play("Audio/Cutscenes/Finale/Cutscene_Finale",AudioObjectType.SOUND_EFFECT);

        Transform cameraTransform = GameManager.Instance.GameCamera.DetatchCamera();
        // Once the camera is parented to the anchor, tweening its local position and rotation to
        // zero places it exactly on the anchor. All three camera tweens run for 7 s with the same
        // ease.
        cameraTransform.SetParent(m_CameraEndLocation);
        cameraTransform.DOLocalMove(Vector3.zero, 7f).SetEase(Ease.InOutSine);
        cameraTransform.DOLocalRotate(Vector3.zero, 7f).SetEase(Ease.InOutSine);
        
        GameManager.Instance.GameCamera.Camera.DOFieldOfView(49f, 7f).SetEase(Ease.InOutSine).OnComplete(OnCameraComplete);

        // Times count from the trigger: first light at 8.2 s, second at 10.1 s, hand at 15 s,
        // overlay shown at 16.55 s, then hidden about 3 s later at 19.6 s, when the finale view
        // opens. The camera tweens have ended by 7 s, before any of these.
        Sequence sequence = DOTween.Sequence();
        sequence.InsertCallback(8.2f, () =>
        {
             m_StageLight_01.SetActive(true);
        });
        sequence.InsertCallback(10.1f, () =>
        {
             m_StageLight_02.SetActive(true);
        });
        
        sequence.InsertCallback(15f, () =>
        {
            m_Hand.gameObject.SetActive(true);
        });

        sequence.InsertCallback(16.55f, () =>
        {
            GameManager.Instance.ShowGameCameraOverlayImmediate();
        });

        sequence.InsertCallback(19.6f, () =>
        {
            GameManager.Instance.HideGameCameraOverlayImmediate();
            BaseUIController baseUIController = GameManager.Instance.UIManager.Show<BaseUIController>("Prefabs/UI/Views/FinaleViewController", "VIEW", null);
            baseUIController.OnPlayOutComplete += HandleFinaleViewControllerOnPlayOutComplete;
        });
    }

    private void HandleFinaleViewControllerOnPlayOutComplete(object sender, EventArgs e)
    {
        (sender as BaseUIController).OnPlayOutComplete -= HandleFinaleViewControllerOnPlayOutComplete;
        // The handler was removed through the view that raised the event, and the unlock modal
        // then opens.
        GameManager.Instance.UIManager.Show<FinaleUnlockModalController>(
            "Prefabs/UI/Modals/FinaleUnlockModalController", "MODAL", null);
    }
    
    private void OnCameraComplete()
    {
    }
    
    #endregion
}
