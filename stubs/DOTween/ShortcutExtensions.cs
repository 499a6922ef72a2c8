// Stand-in for DOTween's ShortcutExtensions: the Transform, Camera and Component shortcuts the game calls, tweening the real properties.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static TweenerCore<float, float, FloatOptions> DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return ToFloat(target, () => target.fieldOfView, x => target.fieldOfView = x, endValue, duration);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.position, x => target.position = x, endValue, duration, -1, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.position, x => target.position = x, new Vector3(endValue, 0, 0), duration, 0, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.position, x => target.position = x, new Vector3(0, endValue, 0), duration, 1, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.position, x => target.position = x, new Vector3(0, 0, endValue), duration, 2, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, -1, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.localPosition, x => target.localPosition = x, new Vector3(endValue, 0, 0), duration, 0, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.localPosition, x => target.localPosition = x, new Vector3(0, endValue, 0), duration, 1, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveZ(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return ToVector3(target, () => target.localPosition, x => target.localPosition = x, new Vector3(0, 0, endValue), duration, 2, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return ToVector3(target, () => target.localScale, x => target.localScale = x, new Vector3(endValue, endValue, endValue), duration, -1, false);
        }

        public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DORotate(this Transform target, Vector3 endValue, float duration)
        {
            return ToRotation(target, () => target.eulerAngles, x => target.rotation = x, endValue, duration);
        }

        public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration)
        {
            return ToRotation(target, () => target.localEulerAngles, x => target.localRotation = x, endValue, duration);
        }

        // Swings the local rotation through vibrato-per-second random offsets of up to strength degrees
        // (shrinking to nothing if fadeOut), each turning by up to randomness from the last, and ends back at the start.
        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        {
            // The offsets come from this stub's own walk, where each axis flips sign and drifts by
            // up to randomness/180 within -1..1 of the strength; DOTween's shake instead turns one
            // direction by random angles, so the path of a shake differs here.
            int l_Count = Math.Max(2, (int)(vibrato * duration));
            Vector3[] l_Offsets = new Vector3[l_Count + 1];
            float[] l_Direction = { UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f) };
            for (int i = 1; i < l_Count; i++)
            {
                for (int k = 0; k < 3; k++)
                    l_Direction[k] = Math.Clamp(-l_Direction[k] + UnityEngine.Random.Range(-1f, 1f) * randomness / 180f, -1f, 1f);
                float l_Strength = fadeOut ? strength * (l_Count - i) / l_Count : strength;
                l_Offsets[i] = new Vector3(l_Direction[0] * l_Strength, l_Direction[1] * l_Strength, l_Direction[2] * l_Strength);
            }
            return DOTween.Add(new TweenerCore<Vector3, Vector3, VectorOptions>(target, duration, Vector3.zero, () => target.localEulerAngles, (s, e) => e, (s, c, t) =>
            {
                float l_Step = Math.Clamp(t, 0f, 1f) * l_Count;
                int l_Index = Math.Min((int)l_Step, l_Count - 1);
                float l_Share = l_Step - l_Index;
                Vector3 a = l_Offsets[l_Index], b = l_Offsets[l_Index + 1];
                target.localRotation = Quaternion.Euler(s.x + a.x + (b.x - a.x) * l_Share, s.y + a.y + (b.y - a.y) * l_Share, s.z + a.z + (b.z - a.z) * l_Share);
            }));
        }

        // Kills the root tweens whose target is this component (tweens nested in a Sequence are the Sequence's).
        public static int DOKill(this Component target, bool complete = false)
        {
            int l_Count = 0;
            foreach (Tween l_Tween in DOTween.m_Tweens.ToArray())
            {
                if (!l_Tween.m_Active || !ReferenceEquals(l_Tween.m_Target, target)) continue;
                l_Tween.DoKill(complete);
                l_Count++;
            }
            return l_Count;
        }

        internal static TweenerCore<float, float, FloatOptions> ToFloat(object target, Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            return DOTween.Add(new TweenerCore<float, float, FloatOptions>(target, duration, endValue, getter, (s, e) => e - s, (s, c, t) => setter(s + c * t)));
        }

        // axis -1 tweens all three; 0, 1, 2 tween only x, y or z and keep the others as they are.
        internal static TweenerCore<Vector3, Vector3, VectorOptions> ToVector3(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration, int axis, bool snapping)
        {
            return DOTween.Add(new TweenerCore<Vector3, Vector3, VectorOptions>(target, duration, endValue, getter, (s, e) => new Vector3(e.x - s.x, e.y - s.y, e.z - s.z), (s, c, t) =>
            {
                Vector3 l_Value = getter();
                if (axis < 0 || axis == 0) l_Value.x = Snap(s.x + c.x * t, snapping);
                if (axis < 0 || axis == 1) l_Value.y = Snap(s.y + c.y * t, snapping);
                if (axis < 0 || axis == 2) l_Value.z = Snap(s.z + c.z * t, snapping);
                setter(l_Value);
            }));
        }

        internal static TweenerCore<Vector2, Vector2, VectorOptions> ToVector2(object target, Func<Vector2> getter, Action<Vector2> setter, Vector2 endValue, float duration, int axis, bool snapping)
        {
            return DOTween.Add(new TweenerCore<Vector2, Vector2, VectorOptions>(target, duration, endValue, getter, (s, e) => new Vector2(e.x - s.x, e.y - s.y), (s, c, t) =>
            {
                Vector2 l_Value = getter();
                if (axis < 0 || axis == 0) l_Value.x = Snap(s.x + c.x * t, snapping);
                if (axis < 0 || axis == 1) l_Value.y = Snap(s.y + c.y * t, snapping);
                setter(l_Value);
            }));
        }

        // As DOTween's default RotateMode.Fast: Euler angles from the start, by the shortest way unless relative.
        private static TweenerCore<Quaternion, Vector3, QuaternionOptions> ToRotation(object target, Func<Vector3> getEuler, Action<Quaternion> setter, Vector3 endValue, float duration)
        {
            return DOTween.Add(new TweenerCore<Quaternion, Vector3, QuaternionOptions>(target, duration, endValue, getEuler,
                (s, e) => new Vector3(Shortest(s.x, e.x), Shortest(s.y, e.y), Shortest(s.z, e.z)),
                (s, c, t) => setter(Quaternion.Euler(s.x + c.x * t, s.y + c.y * t, s.z + c.z * t))));
        }

        private static float Shortest(float start, float end)
        {
            if (end > 360) end %= 360;
            float l_Change = end - start;
            float l_Abs = Math.Abs(l_Change);
            if (l_Abs > 180) l_Change = l_Change > 0 ? -(360 - l_Abs) : 360 - l_Abs;
            return l_Change;
        }

        private static float Snap(float value, bool snapping)
        {
            return snapping ? (float)Math.Round(value) : value;
        }
    }
}
