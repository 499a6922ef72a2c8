// Stand-in for DOTween's Tween, Tweener, TweenerCore and Sequence: timing, delay, loops, easing, callbacks and nesting.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        internal object m_Target;
        internal float m_Duration;
        internal float m_Delay;
        internal float m_ElapsedDelay;
        internal int m_Loops = 1;
        internal Ease m_Ease = Ease.OutQuad;
        internal AnimationCurve m_Curve;
        internal float m_Overshoot = 1.70158f;
        internal bool m_IsRelative;
        internal bool m_IsIndependentUpdate;
        internal bool m_IsPlaying = true;
        internal bool m_Active = true;
        internal bool m_Started;
        internal bool m_Completed;
        // Set once started or nested: DOTween ignores delay, loops and relative changes after that.
        internal bool m_Locked;
        internal Sequence m_Parent;
        internal float m_Position;
        internal TweenCallback m_OnComplete;

        internal float FullDuration => m_Loops < 0 ? float.PositiveInfinity : m_Duration * m_Loops;

        internal bool TargetDestroyed => m_Target is UnityEngine.Object l_Object && l_Object == null;

        internal abstract void Startup();

        internal abstract void Render(float time, bool withCallbacks);

        // One frame of a root tween: delay first, then time; a finished tween is killed (DOTween's autoKill).
        internal void Advance(float deltaTime)
        {
            // DOTween's safe mode: a tween whose target was destroyed is killed silently.
            if (TargetDestroyed) { DoKill(false); return; }
            if (m_ElapsedDelay < m_Delay)
            {
                m_ElapsedDelay += deltaTime;
                if (m_ElapsedDelay < m_Delay) return;
                deltaTime = m_ElapsedDelay - m_Delay;
            }
            Goto(m_Position + deltaTime, true);
            if (m_Completed) DoKill(false);
        }

        // Moves to a position on the whole timeline (all loops) and renders it; OnComplete fires once at the end.
        internal void Goto(float position, bool withCallbacks)
        {
            if (!m_Started) { m_Started = true; m_Locked = true; Startup(); }
            bool l_Complete = position >= FullDuration;
            if (l_Complete) position = FullDuration;
            m_Position = position;
            // Each loop renders position % duration, so with 1-second loops position 2.5 renders
            // 0.5 past the start value: every loop type plays as Restart in this stub, while
            // DOTween's Yoyo runs back and its Incremental goes on from the last end.
            Render(l_Complete || m_Duration <= 0 ? m_Duration : position % m_Duration, withCallbacks);
            if (l_Complete && !m_Completed && m_Active)
            {
                m_Completed = true;
                Call(m_OnComplete);
            }
        }

        // As DOTween's safe mode: an error inside a callback is logged as a warning and the tweens go on.
        internal static void Call(TweenCallback callback)
        {
            if (callback == null) return;
            try { callback(); }
            catch (Exception e) { Debug.LogWarning("An error inside a tween callback was taken care of: " + e); }
        }

        // Eased share (0..1, may overshoot) of the time within one loop.
        internal float Eased(float time)
        {
            float l_T = m_Duration <= 0 ? 1 : time / m_Duration;
            if (m_Curve != null)
            {
                Keyframe[] l_Keys = m_Curve.keys;
                return m_Curve.Evaluate(l_T * l_Keys[l_Keys.Length - 1].time);
            }
            float s = m_Overshoot;
            switch (m_Ease)
            {
                case Ease.InSine: return 1 - (float)Math.Cos(l_T * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(l_T * Math.PI / 2);
                case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * l_T) - 1);
                case Ease.InQuad: return l_T * l_T;
                case Ease.OutQuad: return -l_T * (l_T - 2);
                case Ease.InOutQuad:
                    l_T *= 2;
                    if (l_T < 1) return 0.5f * l_T * l_T;
                    l_T -= 1;
                    return -0.5f * (l_T * (l_T - 2) - 1);
                case Ease.InCubic: return l_T * l_T * l_T;
                case Ease.InBack: return l_T * l_T * ((s + 1) * l_T - s);
                case Ease.OutBack:
                    l_T -= 1;
                    return l_T * l_T * ((s + 1) * l_T + s) + 1;
                case Ease.InOutBack:
                    s *= 1.525f;
                    l_T *= 2;
                    if (l_T < 1) return 0.5f * (l_T * l_T * ((s + 1) * l_T - s));
                    l_T -= 2;
                    return 0.5f * (l_T * l_T * ((s + 1) * l_T + s) + 2);
                case Ease.OutElastic:
                    if (l_T <= 0) return 0;
                    if (l_T >= 1) return 1;
                    // DOTween's defaults: period 0.3 of the duration, amplitude the overshoot (at least 1).
                    float l_Period = 0.3f;
                    float l_Amplitude = Math.Max(1f, s);
                    float l_Shift = l_Period / (2 * (float)Math.PI) * (float)Math.Asin(1 / l_Amplitude);
                    return l_Amplitude * (float)Math.Pow(2, -10 * l_T) * (float)Math.Sin((l_T - l_Shift) * 2 * Math.PI / l_Period) + 1;
                case Ease.OutBounce:
                    if (l_T < 1 / 2.75f) return 7.5625f * l_T * l_T;
                    if (l_T < 2 / 2.75f) { l_T -= 1.5f / 2.75f; return 7.5625f * l_T * l_T + 0.75f; }
                    if (l_T < 2.5f / 2.75f) { l_T -= 2.25f / 2.75f; return 7.5625f * l_T * l_T + 0.9375f; }
                    l_T -= 2.625f / 2.75f;
                    return 7.5625f * l_T * l_T + 0.984375f;
                // Any other Ease value runs linear in this stub, while DOTween gives each of its
                // eases its own curve.
                default: return l_T;
            }
        }

        internal void DoKill(bool complete)
        {
            // Nested tweens are controlled by their Sequence only.
            if (!m_Active || m_Parent != null) return;
            if (complete && !m_Completed)
            {
                m_IsPlaying = false;
                Goto(m_Loops < 0 ? m_Duration : FullDuration, false);
            }
            m_Active = false;
            DOTween.m_Tweens.Remove(this);
            (this as Sequence)?.KillNested();
        }
    }

    public abstract class Tweener : Tween
    {
    }

    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            public float m_Position;
            public Tween m_Tween;
            public TweenCallback m_Callback;
            public bool m_Done;
        }

        private List<Item> m_Items = new List<Item>();

        internal Sequence()
        {
            m_Ease = Ease.Linear;
        }

        internal void Add(float position, Tween tween, TweenCallback callback)
        {
            m_Items.Add(new Item { m_Position = position, m_Tween = tween, m_Callback = callback });
            if (tween != null) position += tween.FullDuration;
            if (position > m_Duration) m_Duration = position;
        }

        internal override void Startup()
        {
            m_Items = m_Items.OrderBy(i => i.m_Position).ToList();
        }

        internal override void Render(float time, bool withCallbacks)
        {
            if (m_Ease != Ease.Linear || m_Curve != null) time = Eased(time) * m_Duration;
            // m_Done stays set and completed nested tweens are skipped, so a looping Sequence
            // plays its callbacks and nested tweens only in its first loop here; DOTween replays
            // them in each loop.
            foreach (Item l_Item in m_Items)
            {
                // A callback may kill this sequence (and start another): stop at once.
                if (!m_Active) return;
                if (l_Item.m_Position > time) break;
                if (l_Item.m_Callback != null)
                {
                    if (l_Item.m_Done) continue;
                    l_Item.m_Done = true;
                    if (withCallbacks) Call(l_Item.m_Callback);
                }
                else if (!l_Item.m_Tween.m_Completed && !l_Item.m_Tween.TargetDestroyed)
                {
                    l_Item.m_Tween.Goto(time - l_Item.m_Position, withCallbacks);
                }
            }
        }

        internal void KillNested()
        {
            foreach (Item l_Item in m_Items)
            {
                if (l_Item.m_Tween == null) continue;
                l_Item.m_Tween.m_Active = false;
                (l_Item.m_Tween as Sequence)?.KillNested();
            }
        }
    }
}

namespace DG.Tweening.Core
{
    // One value tween: reads its start when it starts (or takes From's), then applies start + change * eased time.
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        internal T2 m_StartValue;
        internal T2 m_EndValue;
        internal T2 m_ChangeValue;
        internal bool m_HasFrom;
        private readonly Func<T2> m_ReadStart;
        private readonly Func<T2, T2, T2> m_GetChange;
        private readonly Action<T2, T2, float> m_Apply;

        internal TweenerCore(object target, float duration, T2 endValue, Func<T2> readStart, Func<T2, T2, T2> getChange, Action<T2, T2, float> apply)
        {
            m_Target = target;
            m_Duration = duration;
            m_EndValue = endValue;
            m_ReadStart = readStart;
            m_GetChange = getChange;
            m_Apply = apply;
        }

        internal override void Startup()
        {
            if (!m_HasFrom) m_StartValue = m_ReadStart();
            // Relative: the end value is an offset from the start, so it is the change itself.
            m_ChangeValue = m_IsRelative ? m_EndValue : m_GetChange(m_StartValue, m_EndValue);
        }

        internal override void Render(float time, bool withCallbacks)
        {
            m_Apply(m_StartValue, m_ChangeValue, Eased(time));
        }

        internal void ApplyStart()
        {
            m_Apply(m_StartValue, default(T2), 0);
        }
    }
}
