/// <summary>
/// Lists the waypoint modes an AI can use, from None to Follow_Ai.
/// </summary>
public enum AiWaypointMode
{
    None,
    Roam,
    Loop,
    PingPing,
    Incremental,
    Follow_Ai
};
