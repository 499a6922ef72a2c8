/// <summary>
/// Pairs each UI layer name string with a float order value that shares its suffix; the order
/// values fall strictly from BLOCKER at 0 to ERROR at -800, following declaration order.
/// </summary>
public static class UIConstants
{
	public const string UI_LAYER_BLOCKER = "BLOCKER";

	public const string UI_LAYER_VIEW = "VIEW";

	public const string UI_LAYER_SUBTITLES = "SUBTITLES";

	public const string UI_LAYER_HUD = "HUD";

	/// <summary>
	/// Multiword layer names keep a space, as in LOWER MODAL, while the identifiers use
	/// underscores.
	/// </summary>
	public const string UI_LAYER_LOWER_MODAL = "LOWER MODAL";

	public const string UI_LAYER_MODAL = "MODAL";

	public const string UI_LAYER_UPPER_MODAL = "UPPER MODAL";

	public const string UI_LAYER_PROMPT = "PROMPT";

	public const string UI_LAYER_LOADER = "LOADER";

	public const string UI_LAYER_GAME_BLOCKER = "GAME BLOCKER";

	public const string UI_LAYER_TITLE = "TITLE";

	public const string UI_LAYER_PAUSE = "PAUSE";

	public const string UI_LAYER_ASYNC_LOADER = "ASYNC LOADER";

	public const string UI_LAYER_ERROR = "ERROR";

	public const float ORDER_LAYER_BLOCKER = 0f;

	public const float ORDER_LAYER_VIEW = -20f;

	public const float ORDER_LAYER_SUBTITLES = -30f;

	public const float ORDER_LAYER_HUD = -40f;

	public const float ORDER_LAYER_LOWER_MODAL = -70f;

	public const float ORDER_LAYER_MODAL = -80f;

	public const float ORDER_LAYER_UPPER_MODAL = -90f;

	/// <summary>
	/// Gaps between values leave room for new layers, e.g. a layer at -120 would sit between
	/// UPPER_MODAL at -90 and PROMPT at -160.
	/// </summary>
	public const float ORDER_LAYER_PROMPT = -160f;

	public const float ORDER_LAYER_LOADER = -180f;

	public const float ORDER_LAYER_GAME_BLOCKER = -200f;

	public const float ORDER_LAYER_TITLE = -220f;

	public const float ORDER_LAYER_PAUSE = -260f;

	public const float ORDER_LAYER_ASYNC_LOADER = -300f;

	public const float ORDER_LAYER_ERROR = -800f;
}
