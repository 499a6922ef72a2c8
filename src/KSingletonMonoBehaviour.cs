using UnityEngine;

/// <summary>
/// One instance of T for the whole game. The first access creates it on a GameObject of its own
/// that survives scene loads; after it is destroyed, the next access creates a new one.
/// </summary>
public abstract class KSingletonMonoBehaviour<T> : KMonoBehaviour where T : KSingletonMonoBehaviour<T>
{
    private static T s_Instance;

    public static T Instance
    {
        get
        {
            if (s_Instance == null)
            {
                GameObject l_GameObject = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(l_GameObject);
                s_Instance = l_GameObject.AddComponent<T>();
            }

            return s_Instance;
        }
    }

    public override void Awake()
    {
        // Set here as well, so code that Awake reaches already finds this instance.
        s_Instance = this as T;

        base.Awake();
    }
}
