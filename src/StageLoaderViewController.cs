/*
 * Shows a looping slide show with music while room prefabs load, framed by fades of a full-screen
 * overlay. InitController makes the overlay opaque black, hides the game camera overlay and lays
 * out four shuffled slides. PlayIn fades the overlay out and then starts the slide show and
 * LoadData together. LoadData holds the screen for about eight seconds around a synchronous load
 * of everything under Rooms/, then calls PlayOut. The slide show and the play-out share
 * m_Sequence, so the Kill in PlayOut also cancels the slide show's self-rescheduling.
 */
using System.Collections;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class StageLoaderViewController : BaseUIController
{
    #region Exposed Methods

    public override void InitController(object _data)
    {
        base.InitController(_data);
        m_ScreenOverlay.color = Color.black;
        GameManager.Instance.HideGameCameraOverlayImmediate();
        SetUpSlides();
    }

    public override void PlayIn()
    {
        base.PlayIn();
        m_LoaderMusic = GameManager.Instance.AudioManager.Play("Audio/MUS/MUS_LoadTheTension", AudioObjectType.SOUND_EFFECT, 0, false);
        
        m_ScreenOverlay.DOFade(0.0f, 0.5f)
        .OnComplete(() =>
        {
            DoSlideShow();
            StartCoroutine(LoadData());
        });
    }

    void DoSlideShow()
    {
        // Rotating first hides the leftmost slide and queues a fresh one at the start location, so
        // each shift below brings in one new slide.
        GetNextSlide();
        PlayProjectorSound();

        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();

        for (int i = 0; i < m_Slides.Length; i++)
        {
            RectTransform slideRectTransform = m_Slides[i];
            slideRectTransform.gameObject.SetActive(true);
            // SetRelative moves each slide 1920 left of where it is now. For example, a slide at X
            // 1920 ends at 0, and one at 0 ends at -1920.
            m_Sequence.Insert(0.0f, slideRectTransform.DOAnchorPosX(-1920, 1.0f).SetRelative(true).SetEase(Ease.InOutBack));
        }

        // This callback restarts the cycle, so the slides change every four seconds until PlayOut
        // or DisposeSelf kills the sequence.
        m_Sequence.InsertCallback(4.0f, DoSlideShow);
    }

    IEnumerator LoadData()
    {

        yield return new WaitForSeconds(4.0f);

        UnityEngine.Object[] roomFiles = Resources.LoadAll("Rooms/", typeof(GameObject));
        Debug.Log("LoadRooms Complete: " + roomFiles.Length + " files loaded.");

        yield return new WaitForEndOfFrame();

        yield return new WaitForSeconds(4.0f);

        PlayOut();
    }

    public override void PlayOut()
    {
        m_Sequence?.Kill();
        m_Sequence = DOTween.Sequence();

        float delay     = 0.0f;
        float duration  = 0.75f;

        // The camera overlay is shown once the screen is fully black, and PlayOutComplete runs
        // only after the whole sequence completes.
        m_Sequence.Insert(delay, m_ScreenOverlay.DOFade(1.0f, duration)
        .SetEase(Ease.Linear)
        .OnComplete(GameManager.Instance.ShowGameCameraOverlayImmediate));

        m_Sequence.OnComplete(PlayOutComplete);
    }

    #endregion // Exposed Methods

    #region Utility Methods

    void SetUpSlides()
    {
        List<RectTransform> allSlides  = new List<RectTransform>();
        
        foreach(RectTransform slideRectTransform in m_SlideContainer)
        {
            allSlides.Add(slideRectTransform);
            slideRectTransform.gameObject.SetActive(false);
            slideRectTransform.anchoredPosition = m_SlideStartLocation.anchoredPosition;
        }

        m_UnusedSlides = new List<RectTransform>();
        // The container needs at least four child RectTransforms, because the first four become
        // the visible set. Every child also starts in the unused pool.
        m_Slides = new RectTransform[4];
        m_Slides[0] = allSlides[0];
        m_Slides[1] = allSlides[1];
        m_Slides[2] = allSlides[2];
        m_Slides[3] = allSlides[3];

        for (int i = 0; i < allSlides.Count; i++)
        {
            m_UnusedSlides.Add(allSlides[i]);
        }

        float distance = 1920.0f;
        // Slides are spaced one 1920 slot apart starting at -3840, so after the shuffle they sit
        // at -3840, -1920, 0 and 1920.
        float currentXpos = -distance * 2;

        m_Slides.Shuffle();
        for (int i = 0; i < m_Slides.Length; i++)
        {
            // Removing the chosen four leaves only the extra children in the pool that
            // GetNextSlide draws from.
            m_UnusedSlides.Remove(m_Slides[i]);
            m_Slides[i].gameObject.SetActive(true);
            m_Slides[i].anchoredPosition = new Vector2(currentXpos, 0);
            currentXpos += distance;
        }

        m_SlideContainer.anchoredPosition = Vector2.zero;
    }

    private void GetNextSlide()
    {
        RectTransform lastRectTransform = m_Slides[0];
        lastRectTransform.gameObject.SetActive(false);

        m_Slides[0] = m_Slides[1];
        m_Slides[1] = m_Slides[2];
        m_Slides[2] = m_Slides[3];

        // The pool must be non-empty here, which needs more than four child slides. The dropped
        // slide goes back into the pool only after the draw, so it is never picked straight back.
        RectTransform nextRectTransform = m_UnusedSlides[UnityEngine.Random.Range(0, m_UnusedSlides.Count)];
        nextRectTransform.anchoredPosition = m_SlideStartLocation.anchoredPosition;

        m_Slides[3] = nextRectTransform;

        m_UnusedSlides.Remove(nextRectTransform);
        m_UnusedSlides.Add(lastRectTransform);
    }

    void PlayProjectorSound()
    {
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_ProjectorClick", AudioObjectType.SOUND_EFFECT);
    }

    #endregion // Utility Methods

    #region Memory Management

    protected override void DisposeSelf()
    {
        m_Sequence?.Kill();
        m_Sequence = null;
        
        m_LoaderMusic?.Clear();
        m_LoaderMusic = null;

        base.DisposeSelf();
    }

    #endregion // Memory Management
    #region Inspector

    [Header("RectTransforms")]
    [SerializeField] RectTransform          m_SlideContainer;
    [SerializeField] RectTransform          m_SlideStartLocation;

    [Header("Images")]
    [SerializeField] Image                  m_ScreenOverlay;

    [Header("Text")]
	[SerializeField] TextMeshProUGUI        m_LoadingLbl;

    #endregion // Inspector

    RectTransform[]                         m_Slides;
    List<RectTransform>                     m_UnusedSlides;

    Sequence                                m_Sequence;
    AudioObject                             m_LoaderMusic;

}
