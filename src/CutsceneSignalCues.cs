/*
 * Runs camera effects and raises start and end events when Timeline signals invoke its public
 * methods through this SignalReceiver subclass. Shakes go through one private helper that tweens
 * the camera parent's rotation. The two post-process methods change the field of view by the same
 * 9 degrees in opposite directions.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.Timeline;

public class CutsceneSignalCues : SignalReceiver
{
    public event EventHandler OnStart = null;
    public event EventHandler OnEnd = null;

    #region Triggered Functions

    public void CutsceneStart()
    {
        OnStart.Send(this);
    }

    public void CutsceneEnd()
    {
        OnEnd.Send(this);
    }

    public void CameraShakeShort()
    {
        CameraShake(0.6f, 1.0f, 15, 90.0f, false);
    }

    public void CameraShakeSmall()
    {
        CameraShake(0.4f, 0.5f, 10, 90.0f, false);
    }

    private void CameraShake(float duration, float strength = 1.0f, int vibrato = 10, float randomness = 90.0f, bool fadeout = true)
    {
        // Shakes with OutQuad easing, and on completion zeroes the parent's local rotation so no
        // leftover tilt stays after the shake.
        GameManager.Instance.GameCamera.CameraParent.DOShakeRotation(duration, strength, vibrato, randomness, fadeout).SetEase(Ease.OutQuad).OnComplete(() => GameManager.Instance.GameCamera.CameraParent.localEulerAngles = Vector3.zero);
    }

    public void CameraHorrorPostProcess()
    {
        // The FOV is read before tweening so the 9-degree change is relative. If each tween has
        // finished before the next call, a 60 FOV becomes 51 here and returns to 60 in
        // CameraStandardPostProcess.
        float startingFov = GameManager.Instance.GameCamera.Camera.fieldOfView;

        GameManager.Instance.GameCamera.EnableHorrorPostProcess();

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(startingFov - 9.0f, 0.2f).SetEase(Ease.Linear);
        GameManager.Instance.GameCamera.CameraContainer.DOLocalRotate(new Vector3(-3.0f, 1.0f, -15.0f), 1.5f);
    }

    public void CameraStandardPostProcess()
    {
        float startingFov = GameManager.Instance.GameCamera.Camera.fieldOfView;

        GameManager.Instance.GameCamera.ResetPostProcess();

        GameManager.Instance.GameCamera.Camera.DOFieldOfView(startingFov + 9.0f, 0.5f);
        GameManager.Instance.GameCamera.CameraContainer.DOLocalRotate(Vector3.zero, 0.5f);
    }

    #endregion
}
