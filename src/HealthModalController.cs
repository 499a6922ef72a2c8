using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// The player's strings left. After a hit or a heal it slides in and out again on its own; the
/// pause menu shows it until it hides it. It tweens on unscaled time, since it also runs paused.
/// </summary>
public class HealthModalController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_HealthCount;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        // Starts off to the left; each show slides it in to x 0.
        m_Visuals.anchoredPosition = new Vector2(-400f, 0f);
    }

    /// <summary>
    /// Takes the index of the last string left: with 4 hit points the caller passes 3.
    /// </summary>
    public void ShowHealthCount(int index)
    {
        m_HealthCount.text = (index + 1).ToString();
        Show(true);
    }

    /// <summary>
    /// Same as ShowHealthCount for a modal already shown; the 3 s before it hides start again.
    /// </summary>
    public void ReplaceHealthCount(int index)
    {
        ShowHealthCount(index);
    }

    public void ShowHealth(int count)
    {
        m_HealthCount.text = count.ToString();
        Show(false);
    }

    public void HideHealth()
    {
        PlayOut();
    }

    public override void PlayOut()
    {
        Hide(0f);
    }

    private void Show(bool autoHide)
    {
        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosX(0f, 0.5f).SetEase(Ease.OutSine).SetUpdate(true).OnComplete(() =>
        {
            if (autoHide)
            {
                Hide(3f);
            }
        });
    }

    private void Hide(float delay)
    {
        m_Visuals.DOKill();
        m_Visuals.DOAnchorPosX(-400f, 0.5f).SetEase(Ease.InSine).SetDelay(delay).SetUpdate(true).OnComplete(PlayOutComplete);
    }

    protected override void DisposeSelf()
    {
        m_Visuals.DOKill();

        base.DisposeSelf();
    }
}
