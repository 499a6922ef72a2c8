using System;

public static class EventHandlerExtensions
{
    /// <summary>
    /// Raises the event with EventArgs.Empty; an event with no handlers is skipped.
    /// </summary>
    public static void Send(this EventHandler _handler, object _sender)
    {
        _handler?.Invoke(_sender, EventArgs.Empty);
    }
}
