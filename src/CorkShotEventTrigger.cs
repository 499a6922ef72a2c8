/*
 * Cork-shot trigger that starts switched off. Once enabled and fired by the tagged collider, it
 * stops the global timer, puts the player into cork-shot mode and raises OnTriggered.
 */
using System;
using UnityEngine;

public class CorkShotEventTrigger : AbstractEventTrigger
{
    [SerializeField] private GameObject      m_Emission;
    [SerializeField] private Transform       m_PlayerLocation;

    public bool      IsActive       => m_IsActive;
    public Transform PlayerLocation => m_PlayerLocation;

    public event EventHandler OnTriggered;

    // MonoBehaviour Methods =================================================
    public override void Awake()
    {
        base.Awake();

        // Hides the emission object and disables the collider until something calls
        // SetActive(true).
        SetActive(false);
    } // Awake

    protected override void OnTrigger(Collider other)
    {
        GameManager.Instance.GlobalTimer.StopTimer();
        GameManager.Instance.Player.EnterCorkShot();

        OnTriggered.Send(this);
    } // OnTrigger

    // Methods ===============================================================
    public override void SetActive(bool isActive)
    {
        // Replaces the base version rather than calling it, and keeps the flag, the emission
        // object and the collider in step.
        m_Emission.SetActive(isActive);

        m_IsActive       = isActive;
        m_Collider.enabled = isActive;
    } // SetActive
} // CorkShotEventTrigger
