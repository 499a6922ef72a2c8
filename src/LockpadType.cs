/// <summary>
/// Lists lockpad kinds, with NONE as the zero default value.
/// </summary>
public enum LockpadType
{
    NONE,
    GENERIC,
    SKELETON
};
