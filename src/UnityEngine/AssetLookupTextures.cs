/*
 * Holds a fixed table of texture asset paths as compile-time string constants, nested under
 * AssetLookup.Textures so callers can name a texture by identifier instead of retyping its path.
 * Nothing here runs: there is no state, no method and no call order, and each constant is simply
 * read where it is used. Every value is a relative, forward-slash path that starts at "Prefabs",
 * passes through one of the Characters, Environments or Gameplay folders and a library folder, and
 * ends in a file name with no extension. Entries are grouped by library folder, and each
 * constant's upper-case name is derived from its file name.
 */
namespace UnityEngine
{
	public static partial class AssetLookup
	{
		/// <summary>
		/// A static class has no instances, and every member here is const, so C# copies each value
		/// into the code that references it at compile time. An edit to a value therefore only
		/// reaches another assembly after that assembly is rebuilt; until then it keeps the old
		/// string. Because these are constants, they can also be used as attribute arguments,
		/// switch case labels and default parameter values, where static readonly fields are not
		/// allowed. Because the enclosing class sits in namespace UnityEngine, any file that
		/// already imports that namespace can write AssetLookup.Textures.NAME with no extra using
		/// directive.
		/// </summary>
		public static class Textures
		{
			public const string DIFFUSE_ARAKNIT = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Diffuse_Araknit";

			public const string NORMALS_ARAKNIT = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Normals_Araknit";

			public const string SPEC_ARAKNIT = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Spec_Araknit";

			/// <summary>
			/// Audience has a diffuse and a normals entry and no spec. A new character texture is
			/// added by copying this path shape with the character's library folder and file name,
			/// and placing it beside that character's other entries so the block stays grouped by
			/// folder.
			/// </summary>
			public const string DIFFUSE_AUDIENCE = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Textures/Diffuse_Audience";

			public const string NORMALS_AUDIENCE = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Textures/Normals_Audience";

			/// <summary>
			/// Skin outfits sit two levels below Support, at
			/// Support/Skins/&lt;SkinFolder&gt;/Outfit_Bandit_&lt;Name&gt;, rather than in the
			/// Textures folder the other character entries use. The eight skins are listed in
			/// alphabetical order of their skin folder. The constant name comes from the file name,
			/// not the folder, so the two can differ: OUTFIT_BANDIT_MR_GRINZ lives in the folder
			/// MrGiggles, and a search for the folder name will not lead to this constant.
			/// </summary>
			public const string OUTFIT_BANDIT_BENDY_CLASSIC = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/BendyClassic/Outfit_Bandit_BendyClassic";

			public const string OUTFIT_BANDIT_DEAD_SERVANT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DeadServant/Outfit_Bandit_DeadServant";

			public const string OUTFIT_BANDIT_DUSTY_COWBOY = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DustyCowboy/Outfit_Bandit_DustyCowboy";

			public const string OUTFIT_BANDIT_GREEN_EYES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/GreenEyes/Outfit_Bandit_GreenEyes";

			public const string OUTFIT_BANDIT_MR_GRINZ = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/MrGiggles/Outfit_Bandit_MrGrinz";

			/// <summary>
			/// The Standard skin follows the same
			/// Skins/&lt;SkinFolder&gt;/Outfit_Bandit_&lt;Name&gt; layout as the other seven
			/// outfits. Its constant is no different in kind from them: nothing in this class marks
			/// it as a default or gives it any other role.
			/// </summary>
			public const string OUTFIT_BANDIT_STANDARD = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Standard/Outfit_Bandit_Standard";

			public const string OUTFIT_BANDIT_MEATLY = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/TheMeatly/Outfit_Bandit_Meatly";

			public const string OUTFIT_BANDIT_UNFINISHED = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Unfinished/Outfit_Bandit_Unfinished";

			/// <summary>
			/// The Bandit Textures folder holds the base body diffuse, followed by one diffuse per
			/// weapon style and weapon, then the matching normals, then two particle textures.
			/// Within the folder, entries run in alphabetical order of file name, with Diffuse_
			/// before Difuse_ before Normals_ before Particles_.
			/// </summary>
			public const string DIFFUSE_BANDIT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit";

			/// <summary>
			/// Weapon file names join a grip code and a weapon name, and the constant splits them
			/// at every case change and every letter-digit boundary. Traced for
			/// "Diffuse_Bandit_1HChop_SawWrench": 1HChop splits into 1, H and Chop, and SawWrench
			/// into Saw and Wrench, which gives DIFFUSE_BANDIT_1_H_CHOP_SAW_WRENCH. A search by
			/// file name has to use the unsplit "1HChop" form, because the value keeps it.
			/// </summary>
			public const string DIFFUSE_BANDIT_1_H_CHOP_SAW_WRENCH = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HChop_SawWrench";

			public const string DIFFUSE_BANDIT_1_H_SWING_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_Knife";

			public const string DIFFUSE_BANDIT_1_H_SWING_SAW_STICK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_SawStick";

			public const string DIFFUSE_BANDIT_1_H_SWING_SCISSOR_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_ScissorKnife";

			/// <summary>
			/// The same split rule handles the two-handed codes: in "2HCloseGrip_DualBlades" the 2
			/// splits from H, and H splits from Close, giving 2_H_CLOSE_GRIP. The weapon part,
			/// DualBlades, becomes DUAL_BLADES.
			/// </summary>
			public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_DUAL_BLADES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_DualBlades";

			public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_HAND_SAW = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_HandSaw";

			public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_MakeshiftAxe";

			/// <summary>
			/// When a run of capitals is followed by a capitalised word, the split falls before the
			/// last capital of the run. So "2HSCloseGrip" yields 2_HS_CLOSE_GRIP rather than
			/// 2_H_S_CLOSE_GRIP. That is why this constant and its normals partner read 2_HS while
			/// their neighbours read 2_H.
			/// </summary>
			public const string DIFFUSE_BANDIT_2_HS_CLOSE_GRIP_HEDGE_TRIMMERS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSCloseGrip_HedgeTrimmers";

			public const string DIFFUSE_BANDIT_2_H_SMASH_COAT_HANGER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSmash_CoatHanger";

			public const string DIFFUSE_BANDIT_2_H_SMASH_SCREWDRIVER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSmash_Screwdriver";

			public const string DIFFUSE_BANDIT_2_H_THRUST_FORK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HThrust_Fork";

			/// <summary>
			/// Gun, SparkBlaster and SparkBlaster_Bullets each have a diffuse here and a normals
			/// entry further down, so all three are complete pairs.
			/// </summary>
			public const string DIFFUSE_BANDIT_GUN = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_Gun";

			public const string DIFFUSE_BANDIT_SPARK_BLASTER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_SparkBlaster";

			public const string DIFFUSE_BANDIT_SPARK_BLASTER_BULLETS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_SparkBlaster_Bullets";

			/// <summary>
			/// The bear-trap texture lives in the Bandit character folder rather than an
			/// environment kit, and its constant keeps "MODEL" from the file name. No normals
			/// constant exists for it in this class.
			/// </summary>
			public const string DIFFUSE_MODEL_BEAR_TRAP = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Model_BearTrap";

			/// <summary>
			/// The constant name copies the file name letter for letter, including its single "f"
			/// in "Difuse". So neither the constant name nor its value will turn up in a search for
			/// "Diffuse_Bandit_Unbroken" or DIFFUSE_BANDIT_UNBROKEN. For the same reason it sorts
			/// after the Diffuse_Model_ entry rather than among the other Diffuse_Bandit_ files. It
			/// has no normals partner here.
			/// </summary>
			public const string DIFUSE_BANDIT_UNBROKEN = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Difuse_Bandit_Unbroken";

			/// <summary>
			/// The normals list mirrors the weapon diffuse list, but the two are not one-to-one.
			/// NORMALS_BANDIT_1_H_SWING_CARPENTERS has no diffuse counterpart, and the bear-trap
			/// and Unbroken diffuse entries have no normals. Code that derives one map's constant
			/// or path from the other's therefore has to cope with a missing partner.
			/// </summary>
			public const string NORMALS_BANDIT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit";

			public const string NORMALS_BANDIT_1_H_CHOP_SAW_WRENCH = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HChop_SawWrench";

			/// <summary>
			/// This is the only Carpenters entry in the class, and it exists for the normals map
			/// alone. It still follows the same 1HSwing grip code as its neighbours, so the split
			/// rule gives 1_H_SWING_CARPENTERS.
			/// </summary>
			public const string NORMALS_BANDIT_1_H_SWING_CARPENTERS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_Carpenters";

			public const string NORMALS_BANDIT_1_H_SWING_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_Knife";

			public const string NORMALS_BANDIT_1_H_SWING_SAW_STICK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_SawStick";

			public const string NORMALS_BANDIT_1_H_SWING_SCISSOR_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_ScissorKnife";

			public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_DUAL_BLADES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_DualBlades";

			public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_HAND_SAW = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_HandSaw";

			public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_MakeshiftAxe";

			public const string NORMALS_BANDIT_2_HS_CLOSE_GRIP_HEDGE_TRIMMERS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSCloseGrip_HedgeTrimmers";

			public const string NORMALS_BANDIT_2_H_SMASH_COAT_HANGER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSmash_CoatHanger";

			public const string NORMALS_BANDIT_2_H_SMASH_SCREWDRIVER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSmash_Screwdriver";

			public const string NORMALS_BANDIT_2_H_THRUST_FORK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HThrust_Fork";

			public const string NORMALS_BANDIT_GUN = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_Gun";

			public const string NORMALS_BANDIT_SPARK_BLASTER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_SparkBlaster";

			public const string NORMALS_BANDIT_SPARK_BLASTER_BULLETS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_SparkBlaster_Bullets";

			/// <summary>
			/// These two particle textures sit in the Bandit character's Textures folder, not in
			/// the Gameplay or Backstage folders that hold the other Particles_ and effect files.
			/// Any code that expects particle textures under a single folder will not find them
			/// there.
			/// </summary>
			public const string PARTICLES_SMOKE_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Particles_Smoke_Effect";

			public const string PARTICLES_TRAIL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Particles_Trail";

			/// <summary>
			/// The Banker has a body diffuse/normals pair plus a Wood diffuse with no normals
			/// partner in this class.
			/// </summary>
			public const string DIFFUSE_BANKER = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Diffuse_Banker";

			public const string DIFFUSE_BANKER_WOOD = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Diffuse_Banker_Wood";

			public const string NORMALS_BANKER = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Normals_Banker";

			/// <summary>
			/// The Doc character's folder is LibraryGPCharacterDoc. It is separate from the
			/// Diffuse_Doctor_* and Diffuse_Doctor_Bag-style files in the environment kits, so
			/// DIFFUSE_DOC and the DIFFUSE_DOCTOR_* constants point into different libraries
			/// despite the similar names.
			/// </summary>
			public const string DIFFUSE_DOC = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Textures/Diffuse_Doc";

			public const string NORMALS_DOC = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Textures/Normals_Doc";

			/// <summary>
			/// Faceless has two complete pairs, body and weapon, each with a diffuse and a normals
			/// entry.
			/// </summary>
			public const string DIFFUSE_FACELESS = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Diffuse_Faceless";

			public const string DIFFUSE_FACELESS_WEAPON = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Diffuse_Faceless_Weapon";

			public const string NORMALS_FACELESS = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Normals_Faceless";

			public const string NORMALS_FACELESS_WEAPON = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Normals_Faceless_Weapon";

			/// <summary>
			/// The Frenzy block is a plain diffuse/normals pair that follows the standard character
			/// path shape.
			/// </summary>
			public const string DIFFUSE_FRENZY = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Textures/Diffuse_Frenzy";

			public const string NORMALS_FRENZY = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Textures/Normals_Frenzy";

			/// <summary>
			/// Grieves has two diffuse variants, base and Red, but only one normals constant,
			/// NORMALS_GRIEVES. Nothing here ties that normals constant to either variant.
			/// </summary>
			public const string DIFFUSE_GRIEVES = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Diffuse_Grieves";

			public const string DIFFUSE_GRIEVES_RED = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Diffuse_Grieves_Red";

			public const string NORMALS_GRIEVES = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Normals_Grieves";

			/// <summary>
			/// The Lookout block is a plain diffuse/normals pair that follows the standard
			/// character path shape.
			/// </summary>
			public const string DIFFUSE_LOOKOUT = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Textures/Diffuse_Lookout";

			public const string NORMALS_LOOKOUT = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Textures/Normals_Lookout";

			/// <summary>
			/// The Penny block is a plain diffuse/normals pair that follows the standard character
			/// path shape.
			/// </summary>
			public const string DIFFUSE_PENNY = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Textures/Diffuse_Penny";

			public const string NORMALS_PENNY = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Textures/Normals_Penny";

			/// <summary>
			/// The library folder is the plural LibraryGPCharacterPuppets, while the file names use
			/// the singular Puppet. Three variants, base, Armless and Righty, each come with a
			/// diffuse and a normals entry.
			/// </summary>
			public const string DIFFUSE_PUPPET = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet";

			public const string DIFFUSE_PUPPET_ARMLESS = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet_Armless";

			public const string DIFFUSE_PUPPET_RIGHTY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet_Righty";

			public const string NORMALS_PUPPET = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet";

			public const string NORMALS_PUPPET_ARMLESS = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet_Armless";

			public const string NORMALS_PUPPET_RIGHTY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet_Righty";

			/// <summary>
			/// For the Undertaker, the body and weapon each have a diffuse/normals pair, while the
			/// Wood diffuse has none.
			/// </summary>
			public const string DIFFUSE_UNDERTAKER = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker";

			public const string DIFFUSE_UNDERTAKER_WEAPON = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker_Weapon";

			public const string DIFFUSE_UNDERTAKER_WOOD = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker_Wood";

			public const string NORMALS_UNDERTAKER = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Normals_Undertaker";

			public const string NORMALS_UNDERTAKER_WEAPON = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Normals_Undertaker_Weapon";

			public const string BOARDED_LIGHT_COOKIE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/BoardedLightCookie";

			public const string DIFFUSE_BANDIT_CASE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BanditCase";

			public const string DIFFUSE_BARREL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Barrel";

			/// <summary>
			/// "BoltsofCloth" has a lowercase "of", so the only case change falls before "Cloth".
			/// The split rule therefore gives BOLTSOF_CLOTH, and the two-digit suffix carries
			/// through unchanged as _01, _02 and _03.
			/// </summary>
			public const string DIFFUSE_BOLTSOF_CLOTH_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_01";

			public const string DIFFUSE_BOLTSOF_CLOTH_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_02";

			public const string DIFFUSE_BOLTSOF_CLOTH_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_03";

			public const string DIFFUSE_BUCKET = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Bucket";

			/// <summary>
			/// A digit that follows letters gets its own underscore in the constant. So
			/// "Canvas_Var1" becomes DIFFUSE_CANVAS_VAR_1, while the value keeps the unsplit
			/// "Var1".
			/// </summary>
			public const string DIFFUSE_CANVAS_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var1";

			public const string DIFFUSE_CANVAS_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var2";

			public const string DIFFUSE_CANVAS_VAR_3 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var3";

			public const string DIFFUSE_CANVAS_VAR_4 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var4";

			public const string DIFFUSE_CANYON = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canyon";

			public const string DIFFUSE_CARBOARD_BOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_CarboardBox";

			public const string DIFFUSE_CLOWSHOE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Clowshoe";

			public const string DIFFUSE_CRATE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Crate";

			public const string DIFFUSE_CROOK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Crook";

			public const string DIFFUSE_DESK_DRAWER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_DeskDrawer";

			public const string DIFFUSE_DIRECTORS_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_DirectorsChair";

			public const string DIFFUSE_FARM = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Farm";

			/// <summary>
			/// GameplayLadder, "Ladder 1" and Ladder are three separate files, each with its own
			/// constant.
			/// </summary>
			public const string DIFFUSE_GAMEPLAY_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_GameplayLadder";

			public const string DIFFUSE_GARBAGE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Garbage";

			public const string DIFFUSE_HAMMER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Hammer";

			public const string DIFFUSE_HIGH_CANYONS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_HighCanyons";

			/// <summary>
			/// This value contains a space, "Diffuse_Ladder 1", and the space must stay for the
			/// path to stay the same. The constant name shows it as an underscore, so the value
			/// can't be rebuilt from the name.
			/// </summary>
			public const string DIFFUSE_LADDER_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Ladder 1";

			public const string DIFFUSE_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Ladder";

			public const string DIFFUSE_LANTERN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Lantern";

			public const string DIFFUSE_LIGHT_TRIPOD = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Light_Tripod";

			public const string DIFFUSE_OFFICE_DESK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_OfficeDesk";

			public const string DIFFUSE_OLD_CAMERA = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Old_Camera";

			public const string DIFFUSE_PAINT_BRUSH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintBrush";

			public const string DIFFUSE_PAINT_BRUSH_RED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintBrushRed";

			/// <summary>
			/// Numbered suffixes are copied from the file name at their written width. The paint
			/// cans use two digits (_01), while Var1 uses one, so the constant name alone does not
			/// tell which form the value holds.
			/// </summary>
			public const string DIFFUSE_PAINT_CAN_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_01";

			public const string DIFFUSE_PAINT_CAN_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_02";

			public const string DIFFUSE_PAINT_CAN_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_03";

			public const string DIFFUSE_PAINT_ROLLER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintRoller";

			public const string DIFFUSE_PLANKS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Planks";

			public const string DIFFUSE_POSTER_SPARKBLASTER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PosterSparkblaster";

			/// <summary>
			/// The puppet cases run through eight files, _01 to _08, with one constant each and no
			/// gaps.
			/// </summary>
			public const string DIFFUSE_PUPPET_CASE_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_01";

			public const string DIFFUSE_PUPPET_CASE_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_02";

			public const string DIFFUSE_PUPPET_CASE_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_03";

			public const string DIFFUSE_PUPPET_CASE_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_04";

			public const string DIFFUSE_PUPPET_CASE_05 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_05";

			public const string DIFFUSE_PUPPET_CASE_06 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_06";

			public const string DIFFUSE_PUPPET_CASE_07 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_07";

			public const string DIFFUSE_PUPPET_CASE_08 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_08";

			public const string DIFFUSE_RUBBER_CHICKEN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_RubberChicken";

			public const string DIFFUSE_SAWBLADE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sawblade";

			public const string DIFFUSE_SAWDUST = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sawdust";

			public const string DIFFUSE_SCAFFOLDING = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Scaffolding";

			public const string DIFFUSE_SPINDLE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Spindle";

			public const string DIFFUSE_STARY_NIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_StaryNight";

			public const string DIFFUSE_STORMY_PLANES = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_StormyPlanes";

			public const string DIFFUSE_SUNSET = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sunset";

			public const string DIFFUSE_TOOLBOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Toolbox";

			public const string DIFFUSE_WALL_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_01";

			public const string DIFFUSE_WALL_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_02";

			public const string DIFFUSE_WALL_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_03";

			public const string DIFFUSE_WHEELED_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_WheeledChair";

			public const string DIFFUSE_WORK_BENCH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_WorkBench";

			/// <summary>
			/// HEX_LIGHT_COOKIE and LIGHT_COOKIE_HEX, like the Pipes and Boarded pairs, name
			/// different files whose words come in a different order. Swapping one constant for its
			/// partner changes which texture is referenced.
			/// </summary>
			public const string HEX_LIGHT_COOKIE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/HexLightCookie";

			public const string LIGHT_COOKIE_BOARDED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Boarded";

			public const string LIGHT_COOKIE_HEX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Hex";

			public const string LIGHT_COOKIE_PIPES = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Pipes";

			/// <summary>
			/// There are five light-ring particle textures, numbered _01 to _05. They belong to the
			/// Backstage kit rather than the Gameplay library.
			/// </summary>
			public const string PARTICLES_LIGHT_RING_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_01";

			public const string PARTICLES_LIGHT_RING_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_02";

			public const string PARTICLES_LIGHT_RING_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_03";

			public const string PARTICLES_LIGHT_RING_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_04";

			public const string PARTICLES_LIGHT_RING_05 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_05";

			public const string PIPES_LIGHT_COOKIE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/PipesLightCookie";

			/// <summary>
			/// This is the CommonProps library, under the same
			/// Environments/.../PackageCommon/Support/Textures layout as the kits.
			/// </summary>
			public const string DIFFUSE_BOOKS_VAR_1 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Books_Var1";

			public const string DIFFUSE_BOOKS_VAR_2 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Books_Var2";

			public const string DIFFUSE_COCOONS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Cocoons";

			public const string DIFFUSE_DOCTOR_BEDROLL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Bedroll";

			public const string DIFFUSE_DOCTOR_BOOKSHELF = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Bookshelf";

			public const string DIFFUSE_DOCTOR_CURTAIN = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Curtain";

			/// <summary>
			/// "Int_1" keeps an underscore before the digit in the file name itself, and the
			/// constant reproduces it as INT_1.
			/// </summary>
			public const string DIFFUSE_DOCTOR_INT_1 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Int_1";

			public const string DIFFUSE_DOCTOR_OFFICE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Office";

			public const string DIFFUSE_DOCTOR_SEWING_MACHINE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_SewingMachine";

			public const string DIFFUSE_DOCTOR_SKELETON = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Skeleton";

			public const string DIFFUSE_DOCTOR_ZOMBIE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Zombie";

			/// <summary>
			/// The constant prefix simply repeats the start of the file name. This emission texture
			/// therefore carries DIFFUSE_, as do DIFFUSE_MOLDY_GEN_PUPPET_NORMAL and
			/// NORMAL_DIFFUSE_WOOD_FLOOR below, so the prefix cannot be read as the texture's map
			/// role.
			/// </summary>
			public const string DIFFUSE_DOCTOR_ZOMBIE_EMISSION = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Zombie_Emission";

			public const string DIFFUSE_DROP_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_DropCurtains";

			public const string DIFFUSE_FLOWERS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Flowers";

			public const string DIFFUSE_FLOWERS_WHITE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Flowers_White";

			public const string DIFFUSE_FRONT_STAGE_WOOD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_FrontStageWood";

			public const string DIFFUSE_KEYS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Keys";

			public const string DIFFUSE_LARGE_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_LargeCurtains";

			/// <summary>
			/// The file name is "Diffuse_Lock_and_Keys", but the constant is DIFFUSE_LOCKAND_KEYS,
			/// with one underscore dropped. So the mapping from file name to constant name is not a
			/// fixed rule that can be run in reverse.
			/// </summary>
			public const string DIFFUSE_LOCKAND_KEYS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Lock_and_Keys";

			public const string DIFFUSE_MODEL_LEVER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_Lever";

			public const string DIFFUSE_MODEL_LOCKED_DOOR_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_LockedDoor_01";

			public const string DIFFUSE_MODEL_LOCKED_DOOR_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_LockedDoor_02";

			public const string DIFFUSE_MOLD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Mold";

			public const string DIFFUSE_MOLDY_GEN_PUPPET = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_MoldyGenPuppet";

			/// <summary>
			/// Despite the NORMAL at the end of its name, this constant keeps the DIFFUSE_ prefix,
			/// because the file name begins with Diffuse_.
			/// </summary>
			public const string DIFFUSE_MOLDY_GEN_PUPPET_NORMAL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_MoldyGenPuppetNORMAL";

			public const string DIFFUSE_PERFORMANCE_DOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PerformanceDoor";

			public const string DIFFUSE_PUPPET_PILE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PuppetPile";

			public const string DIFFUSE_PUPPET_PILE_LARGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PuppetPileLarge";

			public const string DIFFUSE_SIDE_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideCurtains";

			public const string DIFFUSE_SIDE_TOP_STAGE_WOOD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideTopStageWood";

			public const string DIFFUSE_SIDE_WALL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideWall";

			public const string DIFFUSE_STAGE_ARROWS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_StageArrows";

			public const string DIFFUSE_THREADS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Threads";

			public const string DIFFUSE_WOOD_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_WoodFloor";

			public const string DIFFUSE_WOOD_FLOOR_SHORT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_WoodFloor_Short";

			/// <summary>
			/// Normals_WoodFloor and Normal_Diffuse_WoodFloor are two distinct files, told apart by
			/// the plural versus singular prefix, beside the two WoodFloor diffuse variants.
			/// </summary>
			public const string NORMALS_WOOD_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Normals_WoodFloor";

			public const string NORMAL_DIFFUSE_WOOD_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Normal_Diffuse_WoodFloor";

			/// <summary>
			/// This spec texture is one of two Spec_ files in the class; the other belongs to the
			/// Araknit character.
			/// </summary>
			public const string SPEC_PUPPET_PILE_LARGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Spec_PuppetPileLarge";

			/// <summary>
			/// The Decals library holds mold decals, scratch decals and poster or graffiti diffuse
			/// textures, all in one Textures folder.
			/// </summary>
			public const string DECAL_MOLD_01 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_01";

			public const string DECAL_MOLD_02 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_02";

			public const string DECAL_MOLD_03 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_03";

			/// <summary>
			/// The scratch decal files are lowercase with underscores between words, and their
			/// constants drop every underscore except the one before the number. Traced for
			/// "decal_scratch_canvas_cutter_1": decal, scratch, canvas and cutter join into
			/// DECALSCRATCHCANVASCUTTER, then _1 is added. Numbers follow the files present, so for
			/// canvas cutter only 1 and 4 exist.
			/// </summary>
			public const string DECALSCRATCHCANVASCUTTER_1 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_cutter_1";

			public const string DECALSCRATCHCANVASCUTTER_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_cutter_4";

			public const string DECALSCRATCHCANVASFACELESS_1 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_1";

			public const string DECALSCRATCHCANVASFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_2";

			public const string DECALSCRATCHCANVASFACELESS_3 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_3";

			public const string DECALSCRATCHCANVASFACELESS_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_4";

			/// <summary>
			/// The canvas faceless series has 1, 2, 3, 4 and 6, and no constant exists for 5.
			/// </summary>
			public const string DECALSCRATCHCANVASFACELESS_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_6";

			/// <summary>
			/// Here the value has a space in "metal cool" as well as underscores. The constant
			/// drops both, giving DECALSCRATCHMETALCOOLCUTTER_2, so a search by value has to
			/// include the space.
			/// </summary>
			public const string DECALSCRATCHMETALCOOLCUTTER_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_2";

			public const string DECALSCRATCHMETALCOOLCUTTER_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_6";

			public const string DECALSCRATCHMETALCOOLCUTTER_7 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_7";

			public const string DECALSCRATCHMETALCOOLFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_2";

			public const string DECALSCRATCHMETALCOOLFACELESS_3 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_3";

			public const string DECALSCRATCHMETALCOOLFACELESS_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_4";

			public const string DECALSCRATCHMETALCOOLFACELESS_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_6";

			/// <summary>
			/// "wood normal" is part of the decal's file name here, not a normals map of the usual
			/// Normals_ kind. These constants keep the DECALSCRATCH form like the other scratch
			/// decals.
			/// </summary>
			public const string DECALSCRATCHWOODNORMALCUTTER_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_2";

			public const string DECALSCRATCHWOODNORMALCUTTER_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_4";

			public const string DECALSCRATCHWOODNORMALCUTTER_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_6";

			public const string DECALSCRATCHWOODNORMALFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_faceless_2";

			/// <summary>
			/// The poster and graffiti textures all use the Diffuse_ prefix and sit in the Decals
			/// folder, not in a kit folder.
			/// </summary>
			public const string DIFFUSE_BANDIT_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BanditPoster";

			public const string DIFFUSE_BASKER_HILL_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BaskerHillFinal";

			public const string DIFFUSE_BASKER_HILL_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BaskerHillRed";

			public const string DIFFUSE_CATTLE_AUCTION = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_CattleAuction";

			/// <summary>
			/// Each of three slogans, DontLookUp, GuardYourStrings and PlayYourPart, repeats one
			/// pattern: Graffiti_01 to _05, then Punked, then PunkedNoBG. The run of capitals "BG"
			/// at the end stays together, giving NO_BG.
			/// </summary>
			public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_01 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_01";

			public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_02 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_02";

			public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_03 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_03";

			public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_04 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_04";

			public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_05 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_05";

			public const string DIFFUSE_DONT_LOOK_UP_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpPunked";

			public const string DIFFUSE_DONT_LOOK_UP_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpPunkedNoBG";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_01 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_01";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_02 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_02";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_03 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_03";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_04 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_04";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_05 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_05";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsPunked";

			public const string DIFFUSE_GUARD_YOUR_STRINGS_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsPunkedNoBG";

			/// <summary>
			/// "KBCUAdFinal" ends a capital run with the capitalised word "Ad", so the split falls
			/// before its A. The constant becomes KBCU_AD_FINAL, not KBCUA_D_FINAL.
			/// </summary>
			public const string DIFFUSE_KBCU_AD_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KBCUAdFinal";

			public const string DIFFUSE_KBCU_PUPPET = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KBCUPuppet";

			public const string DIFFUSE_KING_BUBU_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KingBubuFinal";

			public const string DIFFUSE_MISS_UNDERTAKER_POSTER_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_MissUndertakerPosterFinal";

			public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_01 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_01";

			public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_02 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_02";

			public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_03 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_03";

			public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_04 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_04";

			public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_05 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_05";

			public const string DIFFUSE_PLAY_YOUR_PART_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartPunked";

			public const string DIFFUSE_PLAY_YOUR_PART_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartPunkedNoBG";

			/// <summary>
			/// "Season4" gains an underscore before the digit in the constant (SEASON_4). The
			/// existing underscores in "_Final_Poster" carry over as they are.
			/// </summary>
			public const string DIFFUSE_SEASON_4_FINAL_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_Season4_Final_Poster";

			public const string DIFFUSE_WAMTOR_GUN_POSTER_RK = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_WamtorGunPoster_RK";

			/// <summary>
			/// This file name is lowercase, with spaces between words, the digit 1 and then _Test.
			/// The constant removes the spaces and upper-cases the rest, giving
			/// GUARDYOURSTRINGSGRAFFITI_1_TEST, while the value keeps every space.
			/// </summary>
			public const string GUARDYOURSTRINGSGRAFFITI_1_TEST = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/guard your strings graffiti 1_Test";

			/// <summary>
			/// The Exterior kit path has no PackageCommon segment: it runs
			/// Prefabs/Environments/LibraryGPExteriorKit/Support/Textures. A prefix built for the
			/// other kits will not match these values.
			/// </summary>
			public const string DIFFUSE_END_LEVEL_CURTAINS = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_EndLevelCurtains";

			public const string DIFFUSE_MODEL_BROKEN_WAGON_01 = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_Model_BrokenWagon_01";

			public const string DIFFUSE_MODEL_BROKEN_WAGON_02 = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_Model_BrokenWagon_02";

			/// <summary>
			/// The Fort kit likewise leaves out PackageCommon and goes straight from the library
			/// folder to Support/Textures.
			/// </summary>
			public const string DIFFUSE_FORT_BOXES = "Prefabs/Environments/LibraryGPFortKit/Support/Textures/Diffuse_FortBoxes";

			/// <summary>
			/// The Graveyard kit goes back to the usual PackageCommon/Support/Textures layout.
			/// </summary>
			public const string DIFFUSE_BANJO_BILL_TOMBSTONE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_BanjoBillTombstone";

			public const string DIFFUSE_CANDLES = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Candles";

			public const string DIFFUSE_COFFIN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Coffin";

			public const string DIFFUSE_CORRUGATED_METAL = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CorrugatedMetal";

			public const string DIFFUSE_CROW_HANGING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CrowHanging";

			public const string DIFFUSE_CROW_SITTING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CrowSitting";

			public const string DIFFUSE_DIRT_MOUND = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_DirtMound";

			public const string DIFFUSE_FOG_MACHINE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_FogMachine";

			public const string DIFFUSE_GRAVEYARD_ARCHWAY = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_GraveyardArchway";

			public const string DIFFUSE_GRAVEYARD_LANTERNS = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_GraveyardLanterns";

			public const string DIFFUSE_HAND_TOMB = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_HandTomb";

			public const string DIFFUSE_INKY_GLOVE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_InkyGlove";

			public const string DIFFUSE_MAUSOLEUM = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Mausoleum";

			/// <summary>
			/// Diffuse_Mausoleum and Diffuse_Mausoleum_03 are the only two mausoleum files here.
			/// There are no _01 or _02 entries to fill the numbering.
			/// </summary>
			public const string DIFFUSE_MAUSOLEUM_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Mausoleum_03";

			public const string DIFFUSE_NIGHTSKY = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Nightsky";

			public const string DIFFUSE_NIGHTSKY_FOREST = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_NightskyForest";

			public const string DIFFUSE_PILLAR = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Pillar";

			public const string DIFFUSE_PILLAR_FENCE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Pillar_Fence";

			public const string DIFFUSE_RUBBLE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_01";

			public const string DIFFUSE_RUBBLE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_02";

			public const string DIFFUSE_RUBBLE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_03";

			public const string DIFFUSE_RUBBLE_04 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_04";

			/// <summary>
			/// The file names differ in case, "StoneCutout_01" against "StoneCutOut_02" and "_03",
			/// so the constants split differently: STONE_CUTOUT_01 against STONE_CUT_OUT_02. Code
			/// that builds the three paths from one stem plus a number would reach either the first
			/// or the last two, not all three.
			/// </summary>
			public const string DIFFUSE_STONE_CUTOUT_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutout_01";

			public const string DIFFUSE_STONE_CUT_OUT_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutOut_02";

			public const string DIFFUSE_STONE_CUT_OUT_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutOut_03";

			public const string DIFFUSE_TOMBSTONE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tombstone";

			public const string DIFFUSE_TOMBSTONE_BROKEN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_TombstoneBroken";

			/// <summary>
			/// The trees, like the rubble above, use two-digit suffixes in both value and name.
			/// </summary>
			public const string DIFFUSE_TREE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_01";

			public const string DIFFUSE_TREE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_02";

			public const string DIFFUSE_TREE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_03";

			/// <summary>
			/// The Town kit returns to PackageCommon/Support/Textures. "BagofGoods01" has no
			/// underscore before its digits, but the constant adds one and the lowercase "of" joins
			/// "Bag", giving BAGOF_GOODS_01.
			/// </summary>
			public const string DIFFUSE_BAGOF_GOODS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_BagofGoods01";

			public const string DIFFUSE_BAGOF_GOODS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_BagofGoods02";

			public const string DIFFUSE_BANK = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank";

			public const string DIFFUSE_BANK_INTERIOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank_Interior";

			public const string DIFFUSE_BANK_VAULT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank_Vault";

			public const string DIFFUSE_BENCH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bench";

			/// <summary>
			/// The cactus, cash-pile and coin variants use two-digit suffixes in both the file name
			/// and the constant.
			/// </summary>
			public const string DIFFUSE_CACTUS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_01";

			public const string DIFFUSE_CACTUS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_02";

			public const string DIFFUSE_CACTUS_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_03";

			public const string DIFFUSE_CASH_PILE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_CashPile_01";

			public const string DIFFUSE_CASH_PILE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_CashPile_02";

			public const string DIFFUSE_CATTLE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cattle";

			public const string DIFFUSE_COIN_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Coin_01";

			public const string DIFFUSE_COIN_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Coin_02";

			public const string DIFFUSE_COURTHOUSE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Courthouse";

			/// <summary>
			/// These Doctor_ props are in the Town kit, while the other Diffuse_Doctor_* files are
			/// in CommonProps. Both groups have the same prefix but a different library folder.
			/// </summary>
			public const string DIFFUSE_DOCTOR_BAG = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Bag";

			public const string DIFFUSE_DOCTOR_LEECHES = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Leeches";

			public const string DIFFUSE_DOCTOR_TOOLS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Tools";

			public const string DIFFUSE_DYNAMITE_BOX = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_DynamiteBox";

			public const string DIFFUSE_DYNAMITE_STICK = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_DynamiteStick";

			public const string DIFFUSE_FENCE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Fence_01";

			public const string DIFFUSE_FIREWOOD = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Firewood";

			/// <summary>
			/// The GeneralStore_ files keep the underscore after "GeneralStore" in their file
			/// names. The constants split GeneralStore into GENERAL_STORE and then add the item
			/// name.
			/// </summary>
			public const string DIFFUSE_GENERAL_STORE_BARREL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Barrel";

			public const string DIFFUSE_GENERAL_STORE_BOTTLES = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Bottles";

			public const string DIFFUSE_GENERAL_STORE_CABINET_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Cabinet_01";

			public const string DIFFUSE_GENERAL_STORE_CABINET_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Cabinet_02";

			public const string DIFFUSE_GENERAL_STORE_COUNTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Counter";

			public const string DIFFUSE_GENERAL_STORE_CRATE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Crate";

			public const string DIFFUSE_GENERAL_STORE_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Front";

			public const string DIFFUSE_GENERAL_STORE_ITEMS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Items";

			public const string DIFFUSE_GENERAL_STORE_REGISTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Register";

			public const string DIFFUSE_GENERAL_STORE_SHELF_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Shelf_01";

			public const string DIFFUSE_GENERAL_STORE_SHELF_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Shelf_02";

			public const string DIFFUSE_GENERAL_STORE_TOOLS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Tools";

			public const string DIFFUSE_GENERAL_STORE_WALL_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Wall_01";

			public const string DIFFUSE_GENERAL_STORE_WALL_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Wall_02";

			public const string DIFFUSE_GENERAL_STORE_WINDOW = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Window";

			/// <summary>
			/// The three yarn colours are separate files, each with a constant whose colour word is
			/// split off by case: YarnBlue becomes YARN_BLUE.
			/// </summary>
			public const string DIFFUSE_GENERAL_STORE_YARN_BLUE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnBlue";

			public const string DIFFUSE_GENERAL_STORE_YARN_GREEN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnGreen";

			public const string DIFFUSE_GENERAL_STORE_YARN_RED = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnRed";

			public const string DIFFUSE_HAY_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hay_01";

			public const string DIFFUSE_HAY_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hay_02";

			public const string DIFFUSE_HOTEL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hotel";

			public const string DIFFUSE_MINE_CART = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MineCart";

			public const string DIFFUSE_MONEY_BAG_CLOSED = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MoneyBagClosed";

			public const string DIFFUSE_MONEY_BAG_OPEN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MoneyBagOpen";

			public const string DIFFUSE_PHONOGRAPH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Phonograph";

			public const string DIFFUSE_SALOON_DOOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SaloonDoor";

			public const string DIFFUSE_SCENE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Scene";

			public const string DIFFUSE_SHERIFF_OFFICE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SheriffOffice";

			public const string DIFFUSE_SHOVEL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Shovel";

			public const string DIFFUSE_SIGN_AND_CHAINS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SignAndChains";

			/// <summary>
			/// DIFFUSE_WALL here is the Town kit's Diffuse_Wall. It is separate from
			/// DIFFUSE_WALL_01 to _03 in the Backstage kit, and the path differs by library folder
			/// as well as file name.
			/// </summary>
			public const string DIFFUSE_WALL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Wall";

			public const string DIFFUSE_WALL_BRACE_LARGE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Wall_Brace_Large";

			public const string DIFFUSE_WEAPON_CASE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_WeaponCase";

			public const string DIFFUSE_WINDOW_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Window_Var1";

			/// <summary>
			/// The Gameplay library holds this block. RippleTexWave is the only value in the class
			/// whose path goes through a Loadable folder instead of Support.
			/// </summary>
			public const string RIPPLE_TEX_WAVE = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Textures/RippleTexWave";

			/// <summary>
			/// The remaining Gameplay textures follow the Support/Textures layout. As everywhere in
			/// the class, the value ends at the file name without an extension.
			/// </summary>
			public const string CLOUD_ALPHA = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/Cloud_Alpha";

			public const string MOVEMENT_MARKER = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/MovementMarker";

			public const string STUN_PARTICLE = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/StunParticle";
		}
	}
}
