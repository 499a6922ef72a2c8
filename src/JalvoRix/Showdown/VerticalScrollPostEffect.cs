/*
 * Adds a vertical scroll effect to Unity's post-processing stack, run after the other effects. The
 * renderer drives a progress value with a DOTween sequence: progress rolls a random whole number
 * of times. When frequency is below 1, the roll has a delay set on it, then overshoots by the
 * overscroll amount and settles back to 0. Completing the sequence calls InitTween again, so
 * phases repeat until a probability draw fails, and Release kills the sequence. Render sends only
 * the fractional progress, with opacity and center transparency, to a hidden shader.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

namespace JalvoRix.Showdown
{
    [System.Serializable]
    [PostProcess(typeof(VerticalScrollPostEffectRenderer), PostProcessEvent.AfterStack, "Bandit/Vertical Scroll")]
    public class VerticalScrollPostEffect : PostProcessEffectSettings
    {
        [Range(-10, 10)]
        public FloatParameter scrollSpeed = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter scrollFrequency = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter scrollProbability = new FloatParameter { value = 1 };

        [Range(0, 1)]
        public FloatParameter overscrollStrength = new FloatParameter { value = 0 };

        [Range(0, 10)]
        public IntParameter minimumScrollsPerPhase = new IntParameter { value = 0 };

        [Range(0, 10)]
        public IntParameter maximumScrollsPerPhase = new IntParameter { value = 1 };

        [Range(0, 1)]
        public FloatParameter opacity = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter centerTransparencyScale = new FloatParameter { value = 0 };
    }

    public class VerticalScrollPostEffectRenderer : PostProcessEffectRenderer<VerticalScrollPostEffect>
    {
        private float m_Delay;
        /// <summary>
        /// Roll count driven by the tweens; it may run past 1 or below 0, and Render wraps it.
        /// </summary>
        private float m_Progress;
        /// <summary>
        /// Current phase sequence, or null when no phase is scheduled; it is killed before being
        /// replaced so two phases never run at once.
        /// </summary>
        private Sequence m_ScrollSequence;

        /// <summary>
        /// Runs when the renderer is created, so the first phase uses the settings at that moment;
        /// later changes to speed or frequency are read only when a running phase completes.
        /// </summary>
        public override void Init()
        {
            InitTween();
        }

        /// <summary>
        /// Kills the running phase so its OnComplete cannot schedule another phase after the
        /// renderer is released.
        /// </summary>
        public override void Release()
        {
            m_ScrollSequence?.Kill();
            m_ScrollSequence = null;
        }

        private void InitTween()
        {
            // Outside play mode, or with zero speed or frequency, no phase is scheduled and the
            // current sequence is left as it is.
            if (!Application.isPlaying || settings.scrollSpeed == 0 || settings.scrollFrequency == 0)
                return;

            m_ScrollSequence?.Kill();
            m_ScrollSequence = null;

            // The integer Random.Range excludes its max, so the +1 makes it inclusive: min 1 and
            // max 3 give 1, 2 or 3.
            int scrollsPerPhase = UnityEngine.Random.Range(settings.minimumScrollsPerPhase, settings.maximumScrollsPerPhase + 1);
            // Time for one full roll; speed 2 gives 0.5 seconds per roll. A negative speed rolls the
            // other way at the same pace.
            float scrollDuration = 1f / Mathf.Abs(settings.scrollSpeed);
            float direction = Mathf.Sign(settings.scrollSpeed);

            // Draws a value from 0 to 1; probability 0.25 schedules a phase about a quarter of the
            // time. A failed draw leaves the sequence null, so no further phase follows.
            if (UnityEngine.Random.Range(0, 1f) > settings.scrollProbability)
                return;

            // When the whole sequence finishes, InitTween rolls a fresh phase with new random
            // counts.
            m_ScrollSequence = DOTween.Sequence()
                .OnComplete(InitTween);

            // Tweens progress from 0 to scrollsPerPhase times direction over that many rolls'
            // time; for example, 3 rolls at speed -2 go from 0 to -3 in 1.5 seconds.
            Tween mainPhase = DOTween.To(() => m_Progress, x => m_Progress = x, scrollsPerPhase * direction, scrollsPerPhase * scrollDuration)
                .From(0)
                .SetEase(Ease.Linear);

            // At frequency 1 the phase is a plain linear roll with no delay, overscroll or return.
            if (settings.scrollFrequency == 1)
            {
                m_ScrollSequence.Append(mainPhase);
                return;
            }
            else
            {
                // Sets a delay of 1/frequency seconds on the roll; frequency 0.25 gives a 4 second
                // delay.
                mainPhase.SetDelay(1 / settings.scrollFrequency);
            }

            if (scrollsPerPhase == 1)
            {
                // A single roll eases in quadratically, starting slow and ending fast.
                mainPhase.SetEase(Ease.InQuad);
            }
            else
            {
                // For several rolls the curve starts flat and reaches the end of the first roll at
                // 1.25/n of the time; the remaining rolls share the rest. With 4 rolls, one roll
                // is done at time fraction 0.3125.
                AnimationCurve curve = new AnimationCurve();
                curve.AddKey(0, 0);
                // AnimationCurve.keys returns a copy, so the edited array is assigned back for the
                // flat start to take effect.
                Keyframe[] keys = curve.keys;
                keys[0].outTangent = 0;
                curve.keys = keys;
                curve.AddKey(1.25f / scrollsPerPhase, 1f / scrollsPerPhase);
                curve.AddKey(1f, 1f);
                mainPhase.SetEase(curve);
            }

            m_ScrollSequence.Append(mainPhase);

            // Starts from the fractional part, which is 0 after whole rolls, and swings on in the
            // roll's direction by the overscroll amount in half a roll's time.
            Tween overscrollPhase = DOTween.To(() => m_Progress % 1f, x => m_Progress = x, settings.overscrollStrength * direction, scrollDuration * 0.5f)
                .SetEase(Ease.OutQuad);

            m_ScrollSequence.Append(overscrollPhase);

            // Eases from the current fraction back to 0 in half a roll's time, which ends the
            // phase at rest.
            Tween returnPhase = DOTween.To(() => m_Progress % 1f, x => m_Progress = x, 0, scrollDuration * 0.5f)
                .SetEase(Ease.OutQuad);

            m_ScrollSequence.Append(returnPhase);
        }

        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(Shader.Find("Hidden/Bandit/VerticalScroll"));

            // Only the fraction is sent, so whole rolls look identical and the shader always sees
            // 0 to 1, backwards rolls included.
            sheet.properties.SetFloat("_Progress", Mathf.Repeat(m_Progress, 1f));
            sheet.properties.SetFloat("_Opacity", settings.opacity);
            sheet.properties.SetFloat("_CenterTransparencyScale", settings.centerTransparencyScale);

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }
    }
}
