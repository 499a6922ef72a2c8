/*
 * Fades a full-screen black image in and out with DOTween to cover the game. Each animation kills
 * the running sequence before building a new one, so only one fade drives the alpha at a time.
 * Fading out, immediate hiding and the reverse strobe all end by disposing the controller.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GameBlockerController : BaseUIController
{
    [Header("Images")]
    [SerializeField] private Image m_Blocker;

    private Sequence m_Sequence;
    
    public override void InitController(object _data)
    {
        base.InitController(_data);
        // Starts fully transparent, so the blocker covers nothing until it is shown.
        m_Blocker.color = new Color(0, 0, 0, 0);
    }

    public void ShowImmediate()
    {
        m_Blocker.color = Color.black;
    }

    public void Show(float duration = 1f, float delay = 0f)
    {
        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();
        // Inserting at the delay time makes the fade begin delay seconds into the sequence.
        m_Sequence.Insert(delay, m_Blocker.DOFade(1, duration).SetEase(Ease.Linear));
        m_Sequence.OnComplete(ShowOnComplete);
        // The pause menu's quit fades out while time is stopped.
        m_Sequence.SetUpdate(true);
    }

    public void Strobe(float duration, int loops = 7)
    {
        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();
        // Each cycle lasts duration/loops, and Restart snaps the alpha back to its start value, so
        // a duration of 1.4 with 7 loops gives seven 0.2 s flashes.
        m_Sequence.Insert(0, m_Blocker.DOFade(1, duration/loops).SetEase(Ease.Linear).SetLoops(loops, LoopType.Restart));
        m_Sequence.OnComplete(ShowOnComplete);
    }

    public void Strobe(float duration, int loops, bool fadeToBlack)
    {
        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();
        var alpha = fadeToBlack ? 1f : 0f;
        // Setting the opposite alpha first gives every restarted cycle the same starting point.
        m_Blocker.color = fadeToBlack ? new Color(0, 0, 0, 0) : Color.black;
       
        m_Sequence.Insert(0, m_Blocker.DOFade(alpha, duration/loops).SetEase(Ease.Linear).SetLoops(loops, LoopType.Restart));
        m_Sequence.OnComplete(() =>
        {
            if (fadeToBlack)
                ShowOnComplete();
            else
                HideImmediate();
        });
    }

    private void ShowOnComplete()
    {
    }

    public void HideImmediate()
    {
        m_Blocker.color = new Color(0, 0, 0, 0);
        HideOnComplete();
    }
    
    public void Hide(float duration = 1f, float delay = 0f)
    {
        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();
        m_Sequence.Insert(delay, m_Blocker.DOFade(0, duration).SetEase(Ease.Linear));
        m_Sequence.OnComplete(HideOnComplete);
    }
    
    private void HideOnComplete()
    {
        Dispose();
    }

    protected override void DisposeSelf()
    {
        // Killing the sequence keeps its callbacks from running after disposal.
        m_Sequence?.Kill();
        m_Sequence = null;
        
        base.DisposeSelf();
    }
}
