/// <summary>
/// Holds AI animation names as string constants, grouped as misc, base and normal animations, so
/// code can share one spelling of each name.
/// </summary>
public static class AiAnimations
{
    // Misc
    public const string GROUND = "Ground";
    public const string RISE = "Rise";

    // Base Animations
    public const string IDLE = "Idle";
    public const string WALK = "Walk";
    public const string RUN = "Run";
    public const string DEATH = "Death";

    // Normal Animations
    public const string ALERT = "Alert";
    public const string ATTACK = "Attack";
    public const string HURT = "Hurt";
}
