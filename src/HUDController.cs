using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The in-game overlay: the interaction prompt, the hurt vignette, the cork-shot crosshair, flash
/// and tutorial, and one UITarget over each target while the player aims.
/// </summary>
public class HUDController : BaseUIController
{
    [Header("Interaction")]
    [SerializeField] private GameObject m_Interaction;
    [SerializeField] private Button m_InteractionButton;
    [SerializeField] private TextMeshProUGUI m_InteractionText;

    [Header("Images")]
    [SerializeField] private Image m_HurtVignette;
    [SerializeField] private Image m_CorkShotFlash;

    [Header("Cork Shot")]
    [SerializeField] private GameObject m_Crosshair;
    [SerializeField] private GameObject m_Tutorial_CorkShot;

    [Header("Targets")]
    [SerializeField] private UITarget m_UITargetPrefab;
    [SerializeField] private RectTransform m_TargetsParent;

    private Interactable m_Interactable;
    private List<UITarget> m_UITargets = new List<UITarget>();

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_Interaction.SetActive(false);
        m_Crosshair.SetActive(false);
        m_Tutorial_CorkShot.SetActive(false);
        m_UITargetPrefab.gameObject.SetActive(false);

        SetAlpha(m_HurtVignette, 0f);
        SetAlpha(m_CorkShotFlash, 0f);

        m_InteractionButton.onClick.AddListener(InteractionButtonOnClick);
    }

    /// <summary>
    /// Keeps each target's icon over the target on screen.
    /// </summary>
    public void LateUpdate()
    {
        for (int i = 0; i < m_UITargets.Count; i++)
        {
            UITarget l_UITarget = m_UITargets[i];
            if (l_UITarget != null && l_UITarget.Target != null)
            {
                l_UITarget.transform.position = GameManager.Instance.GameCamera.Camera.WorldToScreenPoint(l_UITarget.Target.transform.position);
            }
        }
    }

    #region HURT

    public void ShowHurt()
    {
        m_HurtVignette.DOKill();
        SetAlpha(m_HurtVignette, 1f);
        m_HurtVignette.DOFade(0f, 1f).SetEase(Ease.InQuad);
    }

    #endregion

    #region INTERACTION

    /// <summary>
    /// The prompt names what the interactable does; clicking it uses the interactable.
    /// </summary>
    public void ShowInteraction(Interactable _interactable)
    {
        m_Interactable = _interactable;

        m_InteractionText.text = _interactable.Type.ToString().ToUpper();
        m_Interaction.SetActive(true);
    }

    public void HideInteraction()
    {
        m_Interactable = null;

        m_Interaction.SetActive(false);
    }

    private void InteractionButtonOnClick()
    {
        Interactable l_Interactable = m_Interactable;

        HideInteraction();

        // The interactable may have gone with its room since the prompt appeared.
        if (l_Interactable != null)
        {
            l_Interactable.OnInteract();
        }
    }

    #endregion

    #region CORK SHOT

    public void ShowCrosshair()
    {
        m_Crosshair.SetActive(true);
    }

    public void HideCrosshair()
    {
        m_Crosshair.SetActive(false);
    }

    /// <summary>
    /// A white flash as the aim starts.
    /// </summary>
    public void ShowCorkShot()
    {
        m_CorkShotFlash.DOKill();
        SetAlpha(m_CorkShotFlash, 1f);
        m_CorkShotFlash.DOFade(0f, 0.5f);
    }

    public void ShowTutorial_CorkShot()
    {
        m_Tutorial_CorkShot.SetActive(true);
    }

    public void HideTutorial_CorkShot()
    {
        m_Tutorial_CorkShot.SetActive(false);
    }

    #endregion

    #region TARGETS

    /// <summary>
    /// A target keeps its UITarget between aims: showing it again only turns that back on.
    /// </summary>
    public void ShowTarget(Target _target)
    {
        UITarget l_UITarget = GetUITarget(_target);

        if (l_UITarget == null)
        {
            l_UITarget = Instantiate(m_UITargetPrefab, m_TargetsParent);
            l_UITarget.gameObject.SetActive(true);
            l_UITarget.Init(_target);

            m_UITargets.Add(l_UITarget);
        }

        l_UITarget.SetActive(true);
    }

    public void HideTargets()
    {
        for (int i = 0; i < m_UITargets.Count; i++)
        {
            if (m_UITargets[i] != null)
            {
                m_UITargets[i].SetActive(false);
            }
        }
    }

    public void RemoveTarget(Target _target)
    {
        UITarget l_UITarget = GetUITarget(_target);

        if (l_UITarget != null)
        {
            m_UITargets.Remove(l_UITarget);
            l_UITarget.ClearTarget();
        }
    }

    public void ClearTargets()
    {
        // Clearing a target may dispose it, and that removes it from the list, so a copy is walked.
        List<UITarget> l_UITargets = new List<UITarget>(m_UITargets);
        m_UITargets.Clear();

        for (int i = 0; i < l_UITargets.Count; i++)
        {
            if (l_UITargets[i] != null)
            {
                l_UITargets[i].ClearTarget();
            }
        }
    }

    /// <summary>
    /// A UITarget disposes itself when hit, so gone ones are dropped here first.
    /// </summary>
    private UITarget GetUITarget(Target _target)
    {
        m_UITargets.RemoveAll(l_UITarget => l_UITarget == null);

        return m_UITargets.Find(l_UITarget => l_UITarget.Target == _target);
    }

    #endregion

    private void SetAlpha(Image _image, float _alpha)
    {
        Color l_Color = _image.color;
        l_Color.a = _alpha;
        _image.color = l_Color;
    }

    protected override void DisposeSelf()
    {
        m_InteractionButton.onClick.RemoveAllListeners();

        m_HurtVignette.DOKill();
        m_CorkShotFlash.DOKill();

        ClearTargets();
        m_Interactable = null;

        base.DisposeSelf();
    }
}
