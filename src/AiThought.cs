/// <summary>
/// Lists AI thought states; ThoughtCount, valued 13, counts the states before it.
/// </summary>
public enum AiThought
{
    Inactive,
    DistanceActivation,
    Activate,
    Idle,
    UseWaypoints,
    MoveToPoint,
    Follow,
    Attack,
    Hit,
    Retreat,
    Die,
    PlaySingleAnimation,
    Wait,
    ThoughtCount
};
