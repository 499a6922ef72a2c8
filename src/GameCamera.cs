/*
 * Owns the camera rig and its three post-process objects. Awake builds the hierarchy and applies
 * the standard look. Detach, both attach variants and ShakeCamera first kill the tweens on the
 * transform they move, so a new move never competes with an old one. A look is chosen through
 * SetPostProcess, which records the active object and lets CheckPostProcess turn the objects on or
 * off against the quality setting. CheckPostProcess is public, so it can run again after quality
 * changes.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// The game's camera rig: CameraContainer > CameraParent > Camera. The parent can be taken off the
/// rig (cork shot, cutscenes) and put back. One post-process look is active at a time, and only at
/// high quality.
/// </summary>
public class GameCamera : MonoBehaviour
{
    [SerializeField] private Camera m_Camera = null;
    [SerializeField] private Transform m_CameraParent = null;
    [SerializeField] private Transform m_CameraContainer = null;
    [SerializeField] private GameObject m_Spotlight = null;

    [Header("Post Process")]
    [SerializeField] private GameObject m_StandardPostProcess = null;
    [SerializeField] private GameObject m_HorrorPostProcess = null;
    [SerializeField] private GameObject m_DeathPostProcess = null;

    private GameObject m_ActivePostProcess = null;

    public Camera Camera { get { return m_Camera; } }
    public Transform CameraParent { get { return m_CameraParent; } }
    public Transform CameraContainer { get { return m_CameraContainer; } }

    private void Awake()
    {
        // Passing false keeps local coordinates, so the serialized local offsets survive rather
        // than the world placement.
        m_CameraParent.SetParent(m_CameraContainer, false);
        m_Camera.transform.SetParent(m_CameraParent, false);

        ResetPostProcess();
    }

    /// <summary>
    /// Takes the camera parent off the rig and hands it to the caller.
    /// </summary>
    public Transform DetatchCamera()
    {
        m_CameraParent.DOKill();
        // A null parent keeps the world pose, so the caller can move the transform on from where
        // the camera was.
        m_CameraParent.SetParent(null);
        return m_CameraParent;
    }

    public void AttachCameraImmediate()
    {
        m_CameraParent.DOKill();
        // This SetParent keeps the world pose, so the local position and rotation are zeroed next
        // to snap it onto the container.
        m_CameraParent.SetParent(m_CameraContainer);
        m_CameraParent.localPosition = Vector3.zero;
        m_CameraParent.localEulerAngles = Vector3.zero;
    }

    public void AttatchCamera(float duration)
    {
        AttachCamera(duration, 0.0f);
    }

    public void AttachCamera(float duration, float delay)
    {
        m_CameraParent.DOKill();
        // The world pose is kept on reparenting, so the two tweens glide from the current spot to
        // the container's origin over duration, after delay.
        m_CameraParent.SetParent(m_CameraContainer);
        m_CameraParent.DOLocalMove(Vector3.zero, duration).SetDelay(delay).SetEase(Ease.InOutSine);
        m_CameraParent.DOLocalRotate(Vector3.zero, duration).SetDelay(delay).SetEase(Ease.InOutSine);
    }

    public void SetFOV(float fov)
    {
        m_Camera.fieldOfView = fov;
    }

    public void ShakeCamera(float duration, float strength = 1.0f, int vibrato = 10, float randomness = 90.0f, bool fadeOut = true)
    {
        m_Camera.transform.DOKill();
        // Local rotation returns to zero when the shake completes. DOKill above stops an earlier
        // shake without running its completion.
        m_Camera.transform.DOShakeRotation(duration, strength, vibrato, randomness, fadeOut).OnComplete(() => m_Camera.transform.localEulerAngles = Vector3.zero);
    }

    public void SetActiveSpotlight(bool isActive)
    {
        m_Spotlight.SetActive(isActive);
    }

    public void ResetPostProcess()
    {
        SetPostProcess(m_StandardPostProcess);
    }

    public void EnableHorrorPostProcess()
    {
        SetPostProcess(m_HorrorPostProcess);
    }

    public void EnableDeathPostProcess()
    {
        SetPostProcess(m_DeathPostProcess);
    }

    /// <summary>
    /// Low quality (0) turns post-processing off; high quality (1) shows the active look.
    /// </summary>
    public void CheckPostProcess()
    {
        bool l_IsHigh = GameManager.Instance.PlayerSettings.currentQuality == 1;

        // An object is on only when quality is 1 and it is the active look. With quality 1 and the
        // horror look, only the horror object shows; any other quality hides all three.
        m_StandardPostProcess.SetActive(l_IsHigh && m_ActivePostProcess == m_StandardPostProcess);
        m_HorrorPostProcess.SetActive(l_IsHigh && m_ActivePostProcess == m_HorrorPostProcess);
        m_DeathPostProcess.SetActive(l_IsHigh && m_ActivePostProcess == m_DeathPostProcess);
    }

    private void SetPostProcess(GameObject _postProcess)
    {
        // The look is recorded even while post-processing is off, so raising quality later shows
        // the right one.
        m_ActivePostProcess = _postProcess;
        CheckPostProcess();
    }
}
