/*
 * Wraps a Target in a button and icon that the player can shoot. Init stores the Target and wires
 * the button, SetActive gates clicks, and OnHit, when active and the player can shoot, plays the
 * shot sound, hits the target, fires the pistol and disposes itself.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI elements that lets the player select them as targets.
/// </summary>
public class UITarget : KMonoBehaviour
{
    [SerializeField] private Button m_TargetButton = null;
    [SerializeField] private Image m_TargetImage = null;

    private Target m_Target;
    private bool m_IsActive;

    public Target Target { get { return m_Target; } }
    public Image TargetImage { get { return m_TargetImage; } }
    public RectTransform rectTransform { get; private set; }

    public void Init(Target _target)
    {
        m_Target = _target;
        // SetActive later overrides this icon visibility.
        m_TargetImage.enabled = m_Target.HasTargetIcon;
        rectTransform = GetComponent<RectTransform>();
        m_TargetButton.onClick.AddListener(OnHit);
    }

    public void SetActive(bool isActive)
    {
        m_IsActive = isActive;
        m_TargetButton.interactable = m_IsActive;
        m_TargetImage.enabled = m_IsActive;
    }

    public virtual void OnHit()
    {
        // m_IsActive starts false, so clicks do nothing until SetActive(true).
        if (!m_IsActive)
        {
            return;
        }

        if (!GameManager.Instance.Player.CanShoot)
        {
            return;
        }

        // Dropping the listener first keeps one click from hitting twice.
        m_TargetButton.onClick.RemoveAllListeners();

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_CorkPistol_Shoot", AudioObjectType.SOUND_EFFECT);

        if (m_Target != null)
        {
            m_Target.Hit();
        }

        GameManager.Instance.Player.ShootCorkPistol();

        Dispose();
    }

    public void ClearTarget()
    {
        if (m_Target != null)
        {
            m_Target.Clear();
            // Nulling after Clear lets the check in DisposeSelf skip a second Clear.
            m_Target = null;
        }

        Dispose();
    }

    protected override void DisposeSelf()
    {
        if (m_Target != null)
        {
            m_Target.Clear();
            m_Target = null;
        }

        base.DisposeSelf();
    }
}
