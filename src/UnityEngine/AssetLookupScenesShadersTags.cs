/*
 * Holds string constants for scene names, shader names, a sorting layer and tags, grouped into
 * nested static classes inside a partial AssetLookup class. Callers can refer to these names
 * instead of repeating literals. Because each value is a const, it is compiled into the calling
 * code, so any change only takes effect once those callers are rebuilt.
 */
namespace UnityEngine
{
	
	public static partial class AssetLookup
	{
		/// <summary>
		/// Only scene names are stored here, and nothing checks that a scene with each name exists.
		/// </summary>
		public static class Scenes
		{
			public const string EMPTY = "Empty";
			public const string INITIALIZE_GAME = "InitializeGame";
			public const string RESET = "Reset";
			public const string SPLASH_SCREEN = "SplashScreen";
			public const string TITLE_PAGE = "TitlePage";
		}
		
		/// <summary>
		/// Each value is kept as the full slash-separated string, including the spaces in the first
		/// one.
		/// </summary>
		public static class Shaders
		{
			public const string MATTS_TEMP_MOVEMENT_MARKER = "Matts Temp/Movement Marker";
			public const string CUSTOM_STRING = "Custom/String";
			public const string CUSTOM_UNLIT_STRING_VIBRATION = "Custom/Unlit/StringVibration";
			public const string HIDDEN_BANDIT_FILM_DAMAGE = "Hidden/Bandit/FilmDamage";
			public const string UI_DEFAULT_NO_BACKFACE = "UI/DefaultNoBackface";
			public const string HIDDEN_BANDIT_KINEMACOLOR_HORROR = "Hidden/Bandit/KinemacolorHorror";
			public const string HIDDEN_BANDIT_PROJECTOR_FLICKER = "Hidden/Bandit/ProjectorFlicker";
			public const string ENVIRONMENT_SHIFT_OPTIMIZED = "Environment/ShiftOptimized";
			public const string HIDDEN_BANDIT_VERTICAL_SCROLL = "Hidden/Bandit/VerticalScroll";
		}

		/// <summary>
		/// Only one sorting layer name is defined.
		/// </summary>
		public static class SortingLayers
		{
			public const string DEFAULT = "Default";
		}

		/// <summary>
		/// C# string equality on these values is case-sensitive, so any text compared with them
		/// must match their casing exactly.
		/// </summary>
		public static class Tags
		{
			public const string UNTAGGED = "Untagged";
			public const string RESPAWN = "Respawn";
			public const string FINISH = "Finish";
			public const string EDITOR_ONLY = "EditorOnly";
			public const string MAIN_CAMERA = "MainCamera";
			public const string PLAYER = "Player";
			public const string GAME_CONTROLLER = "GameController";
			public const string LAST_SHOT = "LastShot";
			public const string BANDIT_CONTROLLER = "BanditController";
			public const string UI_CAMERA = "UICamera";
			public const string ENEMY = "Enemy";
			public const string NPC = "NPC";
			public const string TARGET = "Target";
		}
	}
}
