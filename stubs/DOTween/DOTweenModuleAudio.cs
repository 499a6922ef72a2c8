// Stand-in for DOTween's audio module (DOTweenModuleAudio): AudioSource.DOFade on the volume.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenModuleAudio
    {
        public static TweenerCore<float, float, FloatOptions> DOFade(this AudioSource target, float endValue, float duration)
        {
            if (endValue < 0) endValue = 0;
            else if (endValue > 1) endValue = 1;
            return ShortcutExtensions.ToFloat(target, () => target.volume, x => target.volume = x, endValue, duration);
        }
    }
}
