using System;

/// <summary>
/// Base of the project's plain classes that release what they hold. Dispose runs DisposeSelf once.
/// </summary>
public class KDisposable : IDisposable
{
    public bool IsDisposed { get; private set; }

    public void Dispose()
    {
        if (IsDisposed)
        {
            return;
        }

        IsDisposed = true;
        DisposeSelf();
    }

    protected virtual void DisposeSelf()
    {
    }
}
