/*
 * Base trigger volume that calls the subclass's OnTrigger when a collider whose tag matches
 * m_ColliderTag enters, stays in or leaves it. Each Unity physics callback first checks m_IsActive
 * and the tag. It then sets m_CurrentTriggerState around the OnTrigger call so the subclass can
 * tell which phase fired, and resets it to None afterwards. m_HasEntered links the phases: Enter
 * fires once per entry, and Exit fires only after an entry was recorded. Every matching callback
 * ends with CheckSingleUse.
 */
using UnityEngine;

public abstract class AbstractEventTrigger : KMonoBehaviour
{
    [SerializeField]              protected bool        m_IsActive             = true;
    [SerializeField]              protected bool        m_TriggerOnStay        = false;
    [SerializeField]              protected bool        m_TriggerOnExit        = false;
    [SerializeField, TagSelector] protected string      m_ColliderTag          = "Player";
    [Header("Trigger Type")]
    [SerializeField]              protected bool        m_TriggerOnEnter       = true;
    [Header("Stay Options")]
    [SerializeField]              private   float       m_StayTime             = 0f;
    [Header("Other Options")]
    [SerializeField]              protected bool        m_IsSingleUse          = false;
    private                                 float       m_ElapsedStayTime      = 0f;
    private                                 bool        m_HasEntered           = false;
    protected                               Collider    m_Collider             = null;
    /// <summary>
    /// Starts as Enter, so a subclass that reads it before any callback sees Enter rather than
    /// None.
    /// </summary>
    protected                               TriggerState m_CurrentTriggerState = TriggerState.Enter;

    protected enum TriggerState
    {
        None,
        Enter,
        Stay,
        Exit
    }

    // Methods ===============================================================
    public override void Awake()
    {
        // Cached for subclasses; it is null if the object has no Collider component.
        m_Collider = GetComponent<Collider>();
    } // Awake

    protected abstract void OnTrigger(Collider other);

    // Enter =================================================================
    private void OnTriggerEnter(Collider other)
    {
        if (!m_IsActive) return;

        if (!IsPlayer(other.tag)) return;

        if (!m_HasEntered && m_TriggerOnEnter)
        {
            m_CurrentTriggerState = TriggerState.Enter;
            OnTrigger(other);
            m_CurrentTriggerState = TriggerState.None;
        } // if

        // Set even when m_TriggerOnEnter is false, so an exit after this entry still fires when
        // m_TriggerOnExit is on.
        m_HasEntered = true;

        CheckSingleUse();
    } // OnTriggerEnter

    // Stay ==================================================================
    private void OnTriggerStay(Collider other)
    {
        if (!m_IsActive) return;

        if (!IsPlayer(other.tag)) return;

        if (m_TriggerOnStay)
        {
            m_CurrentTriggerState = TriggerState.Stay;
            // Example: with m_StayTime 0.5 and 0.02 added per callback, OnTrigger fires at about
            // the 25th call, and then the timer restarts from 0.
            m_ElapsedStayTime    += Time.deltaTime;

            if (m_ElapsedStayTime >= m_StayTime)
            {
                OnTrigger(other);

                m_ElapsedStayTime     = 0f;
                m_CurrentTriggerState = TriggerState.None;
            } // if
        } // if

        // Runs whether or not OnTrigger fired on this call, so a single-use trigger is disposed
        // after its first matching event of any kind.
        CheckSingleUse();
    } // OnTriggerStay

    // Exit ==================================================================
    private void OnTriggerExit(Collider other)
    {
        if (!m_IsActive) return;

        if (!IsPlayer(other.tag)) return;

        if (m_HasEntered)
        {
			if(m_TriggerOnExit)
			{
	            m_CurrentTriggerState = TriggerState.Exit;
	            OnTrigger(other);
	            m_CurrentTriggerState = TriggerState.None;
			}
        } // if

        // Cleared even when no entry was recorded, so the next enter can fire again.
        m_HasEntered = false;

        CheckSingleUse();
    } // OnTriggerExit

    private bool IsPlayer(string tag)
    {
        // An exact, case-sensitive string comparison with the configured tag.
        return tag == m_ColliderTag;
    } // IsPlayer

    private void CheckSingleUse()
    {
        if (m_IsSingleUse) Dispose();
    } // CheckSingleUse

    public virtual void SetActive(bool isActive)
    {
        m_IsActive = isActive;
    } // SetActive

    // IDisposable ----------------------------------------------------------
    protected override void DisposeSelf()
    {
        // Drops the cached collider before the base disposal runs.
        m_Collider = null;

        base.DisposeSelf();
    } // DisposeSelf
} // AbstractEventTrigger
