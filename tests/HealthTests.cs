using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The player's strings: Player.CheckStrings rebuilds Health from the save, capped by the maximum,
/// and every hit takes one off until 0.
/// </summary>
public class HealthTests
{
    public HealthTests()
    {
        StandIn.Reset(Path.Combine(Path.GetTempPath(), "HealthTests_" + System.Guid.NewGuid().ToString("N")));
    }

    [Fact]
    public void SavedHealthIsCappedByTheMaximumAndHitsStopAtZero()
    {
        Health l_Health = new Health(5);

        l_Health.SetHitPoints(7);
        Assert.Equal(5, l_Health.HitPoints);

        l_Health.SetHitPoints(2);
        l_Health.Minus(1);
        Assert.Equal(1, l_Health.HitPoints);

        l_Health.Minus(1);
        l_Health.Minus(1);
        Assert.Equal(0, l_Health.HitPoints);

        // The doctor's heal.
        l_Health.Reset();
        Assert.Equal(5, l_Health.HitPoints);
    }
}
