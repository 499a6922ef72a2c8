// Stand-in for DOTween's TweenSettingsExtensions and TweenExtensions: the settings, Sequence building and control the game chains.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.m_Ease = ease;
            t.m_Curve = null;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            t.m_Overshoot = overshoot;
            return t.SetEase(ease);
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            t.m_Curve = animCurve;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (!t.m_Locked) t.m_Delay = delay;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            // Only the count is kept and loopType is dropped in this stub, unlike DOTween, which
            // uses it to play Yoyo or Incremental loops.
            if (!t.m_Locked) t.m_Loops = loops == 0 ? 1 : loops;
            return t;
        }

        public static T SetRelative<T>(this T t) where T : Tween
        {
            return t.SetRelative(true);
        }

        public static T SetRelative<T>(this T t, bool isRelative) where T : Tween
        {
            if (!t.m_Locked) t.m_IsRelative = isRelative;
            return t;
        }

        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.m_IsIndependentUpdate = isIndependentUpdate;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnComplete = action;
            return t;
        }

        // Starts from fromValue (set at once) and goes to the tween's end value.
        public static TweenerCore<float, float, FloatOptions> From(this TweenerCore<float, float, FloatOptions> t, float fromValue)
        {
            if (t.m_Locked) return t;
            t.m_StartValue = fromValue;
            t.m_HasFrom = true;
            t.ApplyStart();
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            return s.Insert(s.m_Duration, t);
        }

        // The tween's delay becomes part of its place in the Sequence; it stops being a root tween.
        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s.m_Locked || t == null || !t.m_Active || t.m_Parent != null) return s;
            DOTween.m_Tweens.Remove(t);
            t.m_Parent = s;
            t.m_Locked = true;
            s.Add(atPosition + t.m_Delay, t, null);
            t.m_Delay = 0;
            return s;
        }

        public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback)
        {
            if (!s.m_Locked) s.Add(atPosition, null, callback);
            return s;
        }
    }

    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            if (t.m_Active && t.m_Parent == null) t.m_IsPlaying = true;
            return t;
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            t.DoKill(complete);
        }
    }
}
