using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// Names the area the player has just entered, then goes away by itself after 3 s.
/// </summary>
public class AreaModalController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_AreaLabel;

    private Sequence m_Sequence;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_AreaLabel.text = (_data as AreaDataVO).AreaLabel;
    }

    public override void PlayInComplete()
    {
        base.PlayInComplete();

        m_Sequence = DOTween.Sequence();
        m_Sequence.InsertCallback(3f, PlayOut);
    }

    protected override void DisposeSelf()
    {
        m_Sequence?.Kill();
        m_Sequence = null;

        base.DisposeSelf();
    }
}
