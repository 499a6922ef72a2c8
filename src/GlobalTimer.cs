using UnityEngine;

/// <summary>
/// Counts game time from its creation until StopTimer. It is created in GameManager's constructor,
/// so it touches no engine object there.
/// </summary>
public class GlobalTimer
{
    private float m_CurrentTime = 0.0f;
    private bool m_IsRunning = true;

    public static GlobalTimer Create()
    {
        return new GlobalTimer();
    }

    public void UpdateTicker()
    {
        if (m_IsRunning)
        {
            m_CurrentTime += Time.deltaTime;
        }
    }

    public void StopTimer()
    {
        m_IsRunning = false;
    }
}
