using System;
using UnityEngine;

/// <summary>
/// A trigger volume that only tells its room: entering it (or staying or leaving, as set up)
/// raises OnTriggered.
/// </summary>
public class GenericEventTrigger : AbstractEventTrigger
{
    public event EventHandler OnTriggered;

    // Methods ===============================================================
    protected override void OnTrigger(Collider other)
    {
        OnTriggered.Send(this);
    } // OnTrigger

    // IDisposable ----------------------------------------------------------
    protected override void DisposeSelf()
    {
        OnTriggered = null;

        base.DisposeSelf();
    } // DisposeSelf
} // GenericEventTrigger
