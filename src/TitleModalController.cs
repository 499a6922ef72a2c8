using DG.Tweening;
using UnityEngine;

/// <summary>
/// The title card shown over the opening room. It goes away by itself after 4 s; the room starts
/// its cutscene when it has played out.
/// </summary>
public class TitleModalController : BaseUIController
{
    private Sequence m_Sequence;

    public override void PlayInComplete()
    {
        base.PlayInComplete();

        m_Sequence = DOTween.Sequence();
        m_Sequence.InsertCallback(4f, PlayOut);
    }

    protected override void DisposeSelf()
    {
        m_Sequence?.Kill();
        m_Sequence = null;

        base.DisposeSelf();
    }
}
