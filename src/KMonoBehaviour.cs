using System;
using UnityEngine;

/// <summary>
/// Base of the project's components. Dispose runs DisposeSelf once and destroys the GameObject, so
/// a disposed component compares equal to null afterwards; a second Dispose does nothing.
/// </summary>
public abstract class KMonoBehaviour : MonoBehaviour, IDisposable
{
    public bool IsDisposed { get; private set; }

    public virtual void Awake()
    {
    }

    public virtual void Start()
    {
    }

    public void Dispose()
    {
        if (IsDisposed)
        {
            return;
        }

        IsDisposed = true;
        DisposeSelf();
        Destroy(gameObject);
    }

    protected virtual void DisposeSelf()
    {
    }
}
