/// <summary>
/// Trap kinds: NONE is zero, the default for an unset field, plus STEEL.
/// </summary>
public enum TrapType
{
	NONE = 0,
	STEEL = 1
}
