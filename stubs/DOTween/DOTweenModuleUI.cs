// Stand-in for DOTween's UI module (DOTweenModuleUI): Image.DOFade and RectTransform.DOAnchorPosX/Y.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        // Tweens the alpha only; the colour's r, g, b stay as they are meanwhile.
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Image target, float endValue, float duration)
        {
            return DOTween.Add(new TweenerCore<Color, Color, ColorOptions>(target, duration, new Color(0, 0, 0, endValue), () => target.color,
                (s, e) => new Color(0, 0, 0, e.a - s.a), (s, c, t) =>
                {
                    Color l_Color = target.color;
                    l_Color.a = s.a + c.a * t;
                    target.color = l_Color;
                }));
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.ToVector2(target, () => target.anchoredPosition, x => target.anchoredPosition = x, new Vector2(endValue, 0), duration, 0, snapping);
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.ToVector2(target, () => target.anchoredPosition, x => target.anchoredPosition = x, new Vector2(0, endValue), duration, 1, snapping);
        }
    }
}
