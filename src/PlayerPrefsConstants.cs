/// <summary>
/// Groups string constants for saved settings, nearly all equal to their own identifier so a key
/// reads the same in code and in storage; being const, each value is inlined into callers at
/// compile time, so editing a string changes which stored entry is read.
/// </summary>
public static class PlayerPrefsConstants
{
	/// <summary>
	/// Unlike its neighbours, this holds a version-style string rather than its own name.
	/// </summary>
	public const string PREF_RESET = "v1.0.0.0";

	public const string SENSITIVITY = "SENSITIVITY";

	public const string VOLUME = "VOLUME";

	public const string MUSIC_VOLUME = "MUSIC_VOLUME";

	public const string SFX_VOLUME = "SFX_VOLUME";

	public const string DIALOGUE_VOLUME = "DIALOGUE_VOLUME";

	public const string BRIGHTNESS = "BRIGHTNESS";

	public const string QUALITY = "QUALITY";

	public const string RESOLUTION_CURRENT = "RESOLUTION_CURRENT";

	public const string RESOLUTION_WIDTH = "RESOLUTION_WIDTH";

	public const string RESOLUTION_HEIGHT = "RESOLUTION_HEIGHT";

	public const string INVERTED = "INVERTED";

	public const string SUBTITLES = "SUBTITLES";

	public const string CROSSHAIR = "CROSSHAIR";

	public const string FULLSCREEN = "FULLSCREEN";

	public const string DOF = "DOF";

	public const string BLOOM = "BLOOM";

	public const string VOLUMETRIC_LIGHT = "VOLUMETRIC_LIGHT";

	public const string AMBIENT_OCCLUSION = "AMBIENT_OCCLUSION";

	public const string GRAIN = "GRAIN";

	public const string MOTION_BLUR = "MOTION_BLUR";

	public const string VIEW_BOBBING = "VIEW_BOBBING";

	public const string VIEW_SWAYING = "VIEW_SWAYING";

	public const string FOG = "FOG";

	public const string SHADOWS = "SHADOWS";

	public const string DUST_PARTICLES = "DUST_PARTICLES";

	public const string ANTI_ALIASING = "ANTI_ALIASING";

	public const string V_SYNC = "V_SYNC";

	/// <summary>
	/// Distinct from GRAIN, so the two keys address separate stored entries.
	/// </summary>
	public const string FILM_GRAIN = "FILM_GRAIN";

	public const string TIPS = "TIPS";

	public const string LANGUAGE = "LANGUAGE";
}
