using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// Shows one subtitle line at a time, each for its duration. A line trimmed from a longer speech
/// waits behind the line on screen; any other line replaces what is shown and queued. With nothing
/// left to show the controller plays out.
/// </summary>
public class SubtitleController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_Subtitles;

    private Queue<SubtitleDataVO> m_Queue = new Queue<SubtitleDataVO>();
    private Sequence m_Sequence;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_Subtitles.text = "";
    }

    /// <summary>
    /// Three trimmed lines of 5 s, 5 s and 1 s given in one frame show one after another over 11 s.
    /// </summary>
    public void ShowSubtitles(string text, float duration, bool isTrimmed)
    {
        SubtitleDataVO l_Data = SubtitleDataVO.Create(text, duration, isTrimmed);

        if (isTrimmed && m_Sequence != null)
        {
            m_Queue.Enqueue(l_Data);
            return;
        }

        m_Queue.Clear();
        ShowNext(l_Data);
    }

    private void ShowNext(SubtitleDataVO _data)
    {
        m_Subtitles.text = _data.Subtitles;

        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();
        m_Sequence.InsertCallback(_data.Duration, SubtitleOnComplete);
    }

    private void SubtitleOnComplete()
    {
        m_Sequence = null;

        if (m_Queue.Count > 0)
        {
            ShowNext(m_Queue.Dequeue());
        }
        else
        {
            PlayOut();
        }
    }

    protected override void DisposeSelf()
    {
        m_Sequence?.Kill();
        m_Sequence = null;
        m_Queue.Clear();

        base.DisposeSelf();
    }
}
