/// <summary>
/// Hit points of an agent, between 0 and the maximum given at construction.
/// </summary>
public class Health
{
    private int m_MaxHitPoints;

    public int HitPoints { get; private set; }

    /// <summary>
    /// Starts at full health.
    /// </summary>
    public Health(int max)
    {
        m_MaxHitPoints = max;
        HitPoints = max;
    }

    /// <summary>
    /// The value is capped by the maximum and never goes below 0; a save holding 7 with a maximum
    /// of 5 gives 5.
    /// </summary>
    public void SetHitPoints(int hitPoints)
    {
        HitPoints = UnityEngine.Mathf.Clamp(hitPoints, 0, m_MaxHitPoints);
    }

    public void Minus(int amount)
    {
        SetHitPoints(HitPoints - amount);
    }

    /// <summary>
    /// Back to full health.
    /// </summary>
    public void Reset()
    {
        HitPoints = m_MaxHitPoints;
    }
}
