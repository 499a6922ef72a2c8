/// <summary>
/// Lists door kinds, with GENERIC as the zero default value.
/// </summary>
public enum DoorType
{
    GENERIC,
    RED,
    BANDIT,
    KEYMAN
};
