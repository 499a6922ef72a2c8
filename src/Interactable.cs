using System;
using UnityEngine;

/// <summary>
/// Something the player can use. While the player stands in its trigger the HUD offers it; the
/// HUD's prompt calls OnInteract. Its collider is its on/off switch: interacting turns it off
/// until SetActive(true).
/// </summary>
public class Interactable : KMonoBehaviour
{
    [SerializeField] protected InteractableType m_Type = InteractableType.Use;
    [SerializeField] protected GameObject m_Sparkles;

    protected Collider m_Collider;

    public virtual InteractableType Type { get { return m_Type; } }

    public event EventHandler OnInteracted;

    public override void Awake()
    {
        base.Awake();

        m_Collider = GetComponent<Collider>();
    }

    public virtual void OnInteract()
    {
        m_Collider.enabled = false;

        OnInteracted.Send(this);
    }

    public virtual void SetActive(bool isActive)
    {
        m_Collider.enabled = isActive;
    }

    /// <summary>
    /// The glitter that draws the eye to something new to use.
    /// </summary>
    public void SetSparklesActive(bool isActive)
    {
        m_Sparkles.SetActive(isActive);
    }

    /// <summary>
    /// For a modal the interactable opened: once it has played out the interactable is usable
    /// again, unless it has gone with its room meanwhile.
    /// </summary>
    protected void HandleModalOnPlayOutComplete(object sender, EventArgs e)
    {
        (sender as BaseUIController).OnPlayOutComplete -= HandleModalOnPlayOutComplete;

        if (!IsDisposed)
        {
            SetActive(true);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag != "Player" || !m_Collider.enabled)
        {
            return;
        }

        GameManager.Instance.ShowInteraction(this);
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag != "Player")
        {
            return;
        }

        GameManager.Instance.HideInteraction();
    }

    protected override void DisposeSelf()
    {
        OnInteracted = null;
        m_Collider = null;

        base.DisposeSelf();
    }
}
