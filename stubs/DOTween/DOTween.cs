// Stand-in for DOTween's DG.Tweening.DOTween (static entry) and its updater: tweens advance each frame from a MonoBehaviour it creates itself.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// DOTween's Ease has many more values than this stub lists.
    /// </summary>
    public enum Ease { Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, InBack, OutBack, InOutBack, OutElastic, OutBounce }

    /// <summary>
    /// DOTween's LoopType also has Yoyo and Incremental.
    /// </summary>
    public enum LoopType { Restart }

    public static class DOTween
    {
        // Root tweens only: a tween put in a Sequence leaves this list and is driven by its Sequence.
        internal static readonly List<Tween> m_Tweens = new List<Tween>();
        private static DOTweenComponent m_Updater;

        static DOTween()
        {
            StandIn.OnReset += () => { m_Tweens.Clear(); m_Updater = null; };
        }

        public static Sequence Sequence()
        {
            Sequence l_Sequence = new Sequence();
            Add(l_Sequence);
            return l_Sequence;
        }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return ShortcutExtensions.ToFloat(null, () => getter(), x => setter(x), endValue, duration);
        }

        public static int PauseAll()
        {
            int l_Count = 0;
            foreach (Tween l_Tween in m_Tweens)
            {
                if (l_Tween.m_IsPlaying) { l_Tween.m_IsPlaying = false; l_Count++; }
            }
            return l_Count;
        }

        // As DOTween: null when no tween is playing.
        public static List<Tween> PlayingTweens()
        {
            List<Tween> l_Playing = m_Tweens.FindAll(t => t.m_IsPlaying);
            return l_Playing.Count > 0 ? l_Playing : null;
        }

        internal static T Add<T>(T tween) where T : Tween
        {
            if (m_Updater == null)
            {
                GameObject l_Object = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(l_Object);
                m_Updater = l_Object.AddComponent<DOTweenComponent>();
            }
            m_Tweens.Add(tween);
            return tween;
        }

        internal static void Step(float deltaTime, float unscaledDeltaTime)
        {
            foreach (Tween l_Tween in m_Tweens.ToArray())
            {
                if (l_Tween.m_Active && l_Tween.m_IsPlaying)
                    l_Tween.Advance(l_Tween.m_IsIndependentUpdate ? unscaledDeltaTime : deltaTime);
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    // DOTween's "[DOTween]" object: steps every tween once a frame, during Update.
    public class DOTweenComponent : MonoBehaviour
    {
        /// <summary>
        /// This stub advances tweens only in Update. DOTween can also step them in LateUpdate or
        /// FixedUpdate, according to each tween's update type.
        /// </summary>
        private void Update()
        {
            DOTween.Step(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>
    /// DOTween's option structs carry settings such as snapping, while these are empty.
    /// </summary>
    public struct FloatOptions { }
    public struct VectorOptions { }
    public struct QuaternionOptions { }
    public struct ColorOptions { }
}
