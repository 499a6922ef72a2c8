/// <summary>
/// Compile-time integer application ID; as a const it is copied into every caller.
/// </summary>
public static class SteamGameConstants
{
	public const int APP_ID = 0;
}
