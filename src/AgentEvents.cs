/*
 * Holds four events an agent raises: moving, idling, finishing a patrol path and dying. Each Send
 * method goes through the Send extension, so an event with no handlers is skipped.
 */
using System;

/// <summary>
/// Movement events of one agent. The agent raises them; handlers subscribe through
/// AbstractAgent.AgentEvents.
/// </summary>
public class AgentEvents : KDisposable
{
    public event EventHandler OnMove;
    public event EventHandler OnIdle;
    public event EventHandler OnPatrolPathComplete;
    public event EventHandler OnDeath;

    public void SendOnMove()
    {
        OnMove.Send(this);
    }

    public void SendOnIdle()
    {
        OnIdle.Send(this);
    }

    public void SendOnPatrolPathComplete()
    {
        OnPatrolPathComplete.Send(this);
    }

    public void SendOnDeath()
    {
        OnDeath.Send(this);
    }

    protected override void DisposeSelf()
    {
        // Clearing the events on dispose drops every subscriber, so later sends reach no one.
        OnMove = null;
        OnIdle = null;
        OnPatrolPathComplete = null;
        OnDeath = null;

        base.DisposeSelf();
    }
}
