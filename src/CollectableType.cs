/// <summary>
/// Lists the three collectable kinds, with STRING as the zero value.
/// </summary>
public enum CollectableType
{
    STRING,
    BANDIT_BUCKS,
    OUTFITS
}
