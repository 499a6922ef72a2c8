using UnityEngine;

/// <summary>
/// A string an agent hangs from. Its owner hands itself over in Awake.
/// </summary>
public class PuppetString : KMonoBehaviour
{
    private Transform m_Owner;

    public void Initialize(Transform owner)
    {
        m_Owner = owner;
    }

    protected override void DisposeSelf()
    {
        m_Owner = null;

        base.DisposeSelf();
    }
}
