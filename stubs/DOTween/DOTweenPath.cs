// Stand-in for DOTween Pro's DOTweenPath component: its waypoints are prefab data, so the path's tween runs for its duration and moves nothing.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenPath : MonoBehaviour
    {
        public float duration = 1;
        [System.NonSerialized] public Tween tween;

        private float m_Progress;

        // Created at Awake and waiting for DOPlay, as the game's paths are set up (its code plays each one).
        private void Awake()
        {
            tween = DOTween.To(() => m_Progress, x => m_Progress = x, 1f, duration).SetEase(Ease.Linear);
            tween.m_Target = gameObject;
            tween.m_IsPlaying = false;
        }

        public void DOPlay()
        {
            tween?.Play();
        }
    }
}
