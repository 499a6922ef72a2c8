/*
 * Plays the splash video when the screen plays in, and starts the play-out once the player reports
 * that the video is no longer playing.
 */
using UnityEngine.Video;
using UnityEngine;

public class SplashScreenViewController : BaseUIController
{
	#region Exposed Methods

	public override void InitController(object _data)
	{
		base.InitController(_data);
		m_Visuals.localScale = AspectRatioUtil.GetFullScale();
	}

	public override void PlayIn()
	{
        m_VideoPlayer.Play();
        base.PlayIn();
	}

    private void Update()
    {
        // The flag makes the stop and PlayOut run only once, even though Update keeps polling
        // every frame.
        if (m_IsComplete) return;
        if (!m_VideoPlayer.isPlaying)
        {
            m_IsComplete = true;
            m_VideoPlayer.Stop();
            PlayOut();
        }
    }

	protected override void DisposeSelf()
	{
        base.DisposeSelf();
    }

    #endregion // Exposed Methods

    #region Inspector

    [Header("Videos")]
    [SerializeField] VideoPlayer m_VideoPlayer;

    #endregion // Inspector

    bool m_IsComplete = false;
}
