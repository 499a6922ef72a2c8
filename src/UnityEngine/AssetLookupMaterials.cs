/*
 * Maps member names to the paths of material and outfit assets, so other code can name an asset
 * through a member that the compiler checks instead of typing the path by hand. The nested static
 * class Materials has no fields, methods or instances, only const strings, and is read as
 * AssetLookup.Materials.NAME. Each path is relative, uses forward slashes and has no file
 * extension. Entries are grouped by the library folder that holds them: a few top-level door
 * materials first, then the character libraries, one cutscene library, the environment kits and
 * the gameplay library. Each constant name copies the last path segment, so the path, not the
 * name, is what has to match the asset.
 */
namespace UnityEngine {
	public static partial class AssetLookup {
		/// <summary>
		/// Because the class is static, it cannot be instantiated or inherited. Because its members
		/// are const rather than static readonly, each value is compiled into the code of every
		/// caller. A changed path therefore reaches another assembly only after that assembly is
		/// rebuilt. The values can also be used as switch case labels and attribute arguments.
		/// </summary>
		public static class Materials {
			/// <summary>
			/// These four door paths start at a top-level Materials folder instead of under
			/// Prefabs. Their asset names begin with Material_ rather than Mat_, which is why these
			/// constants start with MATERIAL_ and not MAT_ like most of the entries below.
			/// </summary>
			public const string MATERIAL_DOOR_BANDIT = "Materials/Material_Door_Bandit";
			public const string MATERIAL_DOOR_GENERIC = "Materials/Material_Door_Generic";
			/// <summary>
			/// MATERIAL_DOOR_KEYMAN and the later MAT_PUPPET_KEYMAN and MATKEYMANDECAL share a word
			/// but sit in three different folders, so they name three separate assets.
			/// </summary>
			public const string MATERIAL_DOOR_KEYMAN = "Materials/Material_Door_Keyman";
			public const string MATERIAL_DOOR_RED = "Materials/Material_Door_Red";
			/// <summary>
			/// Character materials from here on sit under
			/// Prefabs/Characters/LibraryGPCharacter&lt;Name&gt;/PackageCommon/Support/Materials.
			/// Only the final segment shapes the constant name, so MAT_ARAKNIT and
			/// MAT_ARAKNIT_INSIDE differ only by the _Inside suffix of the asset name.
			/// </summary>
			public const string MAT_ARAKNIT = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Materials/Mat_Araknit";
			public const string MAT_ARAKNIT_INSIDE = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Materials/Mat_Araknit_Inside";
			/// <summary>
			/// The audience library has a base material and a _Mask material. As with every pair
			/// here, each name is its own path, and neither path is built from the other at run
			/// time.
			/// </summary>
			public const string MAT_AUDIENCE = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Materials/Mat_Audience";
			public const string MAT_AUDIENCE_MASK = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Materials/Mat_Audience_Mask";
			/// <summary>
			/// The Bandit library block is the largest in the character section. It covers the base
			/// body, weapon materials, effect materials and, further down, outfit skins, all under
			/// the same LibraryGPCharacterBandit root.
			/// </summary>
			public const string MAT_BANDIT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit";
			/// <summary>
			/// The name breaks wherever a digit meets a letter and wherever a lower-case letter
			/// meets an upper-case one. Trace: Mat_Bandit_1HChop_Carpenters gives
			/// MAT_BANDIT_1_H_CHOP_CARPENTERS, where 1H becomes 1_H and HChop becomes H_CHOP.
			/// Nothing in the code ties a name to its path, so keeping this form only helps the
			/// entry sort and read next to its neighbours.
			/// </summary>
			public const string MAT_BANDIT_1_H_CHOP_CARPENTERS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HChop_Carpenters";
			/// <summary>
			/// SawWrench becomes SAW_WRENCH under the same rule, because the break falls before the
			/// capital W.
			/// </summary>
			public const string MAT_BANDIT_1_H_CHOP_SAW_WRENCH = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HChop_SawWrench";
			/// <summary>
			/// The 1HSwing entries come in plain and _Metal forms. The _Metal form is a different
			/// asset with its own path, and its constant is the plain constant followed by _METAL.
			/// </summary>
			public const string MAT_BANDIT_1_H_SWING_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HSwing_Knife";
			/// <summary>
			/// This is the metal partner of MAT_BANDIT_1_H_SWING_KNIFE above. Changing one path has
			/// no effect on the other, because each constant holds its full path as written.
			/// </summary>
			public const string MAT_BANDIT_1_H_SWING_KNIFE_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HSwing_Knife_Metal";
			/// <summary>
			/// SawStick becomes SAW_STICK, and the _Metal partner follows on the next line with the
			/// same folder and a _Metal suffix on the asset name.
			/// </summary>
			public const string MAT_BANDIT_1_H_SWING_SAW_STICK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HSwing_SawStick";
			public const string MAT_BANDIT_1_H_SWING_SAW_STICK_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HSwing_SawStick_Metal";
			/// <summary>
			/// ScissorKnife becomes SCISSOR_KNIFE. No _Metal partner for it appears in this table.
			/// </summary>
			public const string MAT_BANDIT_1_H_SWING_SCISSOR_KNIFE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_1HSwing_ScissorKnife";
			/// <summary>
			/// 2HCloseGrip becomes 2_H_CLOSE_GRIP: one break between the digit and the H, and one
			/// before each of Close and Grip. DualBlades then becomes DUAL_BLADES.
			/// </summary>
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_DUAL_BLADES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_DualBlades";
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_HAND_SAW = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_HandSaw";
			/// <summary>
			/// HedgeTrimmers has both a plain and a _Metal form. In the list both come right after
			/// the HandSaw entry, under the same CloseGrip group.
			/// </summary>
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_HEDGE_TRIMMERS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_HedgeTrimmers";
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_HEDGE_TRIMMERS_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_HedgeTrimmers_Metal";
			/// <summary>
			/// MakeshiftAxe becomes MAKESHIFT_AXE, and its _Metal partner follows on the next line
			/// in the same folder.
			/// </summary>
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_MakeshiftAxe";
			public const string MAT_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HCloseGrip_MakeshiftAxe_Metal";
			/// <summary>
			/// The 2HSmash group has a CoatHanger in plain and _Metal forms and a Screwdriver in a
			/// single form. Screwdriver stays one word because it has no inner capital.
			/// </summary>
			public const string MAT_BANDIT_2_H_SMASH_COAT_HANGER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HSmash_CoatHanger";
			public const string MAT_BANDIT_2_H_SMASH_COAT_HANGER_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HSmash_CoatHanger_Metal";
			public const string MAT_BANDIT_2_H_SMASH_SCREWDRIVER = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HSmash_Screwdriver";
			/// <summary>
			/// 2HThrust_Fork becomes 2_H_THRUST_FORK. The _Metal partner is on the next line.
			/// </summary>
			public const string MAT_BANDIT_2_H_THRUST_FORK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HThrust_Fork";
			public const string MAT_BANDIT_2_H_THRUST_FORK_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_2HThrust_Fork_Metal";
			/// <summary>
			/// CorkGun becomes CORK_GUN. This is a single entry with no _Metal partner in this
			/// table.
			/// </summary>
			public const string MAT_BANDIT_CORK_GUN = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_CorkGun";
			/// <summary>
			/// MAT_BANDIT_EYES is a material in the Materials folder. It is a different asset from
			/// OUTFIT_BANDIT_EYES_BLACK and OUTFIT_BANDIT_EYES_STANDARD, which sit in the
			/// Skins/_Shared folder further down.
			/// </summary>
			public const string MAT_BANDIT_EYES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Eyes";
			/// <summary>
			/// Gold materials like this one also exist for the Banker, Doc, Faceless, Grieves and
			/// Undertaker characters. Each one lives in its own character folder, so a character's
			/// gold material is found through that character's constant, not through a shared one.
			/// </summary>
			public const string MAT_BANDIT_GOLD = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Gold";
			/// <summary>
			/// The _Unbroken suffix becomes _UNBROKEN. This is the last entry in the group whose
			/// asset names start with Mat_Bandit_ and have no weapon prefix.
			/// </summary>
			public const string MAT_BANDIT_UNBROKEN = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Unbroken";
			/// <summary>
			/// Three Wamtor assets carry the Bandit prefix: a base one, _Bullets and _Metal. The
			/// three later Wamtor entries (Glow, SubEmitGlow, Trails) drop the Bandit prefix but
			/// live in the same folder.
			/// </summary>
			public const string MAT_BANDIT_WAMTOR = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Wamtor";
			public const string MAT_BANDIT_WAMTOR_BULLETS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Wamtor_Bullets";
			public const string MAT_BANDIT_WAMTOR_METAL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bandit_Wamtor_Metal";
			/// <summary>
			/// The entries from MAT_BEAR_TRAP to MAT_WISP_PICKUP live in the Bandit library's
			/// Materials folder, even though their asset names do not start with Mat_Bandit. A
			/// constant name therefore does not show which library holds an asset; only the path
			/// does.
			/// </summary>
			public const string MAT_BEAR_TRAP = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Bear_Trap";
			/// <summary>
			/// MAT_FACELESS_SMOKE points into the Bandit library, whereas MAT_FACELESS and its
			/// variants further down point into the Faceless library. The shared prefix of the
			/// names does not mean the assets share a folder.
			/// </summary>
			public const string MAT_FACELESS_SMOKE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Faceless_Smoke";
			/// <summary>
			/// GhostPortalReady is split at each capital, giving GHOST_PORTAL_READY.
			/// </summary>
			public const string MAT_GHOST_PORTAL_READY = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_GhostPortalReady";
			/// <summary>
			/// The asset name keeps FX in capitals, and the constant ends in _FX with no split
			/// between the two letters, since no lower-case letter comes between them.
			/// </summary>
			public const string MAT_SMOKE_FX = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Smoke_FX";
			/// <summary>
			/// StarParticle becomes STAR_PARTICLE, with a break only before the capital P.
			/// </summary>
			public const string MAT_STAR_PARTICLE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_StarParticle";
			/// <summary>
			/// MAT_STUN_EFFECT and MAT_STUN_EFFECT_SMALL are two separate assets that differ by the
			/// _Small suffix. STUN_PARTICLES in the gameplay library at the end is another separate
			/// asset.
			/// </summary>
			public const string MAT_STUN_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_StunEffect";
			public const string MAT_STUN_EFFECT_SMALL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_StunEffect_Small";
			public const string MAT_TRAIL = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Trail";
			/// <summary>
			/// SubEmitGlow on the next line splits into SUB_EMIT_GLOW. All three Wamtor effect
			/// entries sit beside the Bandit assets in this one folder.
			/// </summary>
			public const string MAT_WAMTOR_GLOW = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Wamtor_Glow";
			public const string MAT_WAMTOR_SUB_EMIT_GLOW = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Wamtor_SubEmitGlow";
			public const string MAT_WAMTOR_TRAILS = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_Wamtor_Trails";
			/// <summary>
			/// WispPickup becomes WISP_PICKUP. This is the last Materials-folder entry before the
			/// Bandit skin outfits begin.
			/// </summary>
			public const string MAT_WISP_PICKUP = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Materials/Mat_WispPickup";
			/// <summary>
			/// Outfit entries move from the Materials folder to Support/Skins/&lt;SkinFolder&gt;/,
			/// one folder per skin. Their asset names begin with Outfit_, so the constants begin
			/// with OUTFIT_. The skin folder is left out of the constant name. In six of the eight
			/// per-skin entries the folder matches the tail of the asset name, as in
			/// DustyCowboy/Outfit_Bandit_DustyCowboy.
			/// </summary>
			public const string OUTFIT_BANDIT_BENDY_CLASSIC = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/BendyClassic/Outfit_Bandit_BendyClassic";
			/// <summary>
			/// DeadServant becomes DEAD_SERVANT. The folder and the asset tail match here, so the
			/// path can be checked against the name.
			/// </summary>
			public const string OUTFIT_BANDIT_DEAD_SERVANT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DeadServant/Outfit_Bandit_DeadServant";
			/// <summary>
			/// DustyCowboy becomes DUSTY_COWBOY. The asset sits in a folder of the same name under
			/// Skins.
			/// </summary>
			public const string OUTFIT_BANDIT_DUSTY_COWBOY = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DustyCowboy/Outfit_Bandit_DustyCowboy";
			/// <summary>
			/// GreenEyes becomes GREEN_EYES. This is a whole skin, separate from the _Shared eye
			/// assets listed below.
			/// </summary>
			public const string OUTFIT_BANDIT_GREEN_EYES = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/GreenEyes/Outfit_Bandit_GreenEyes";
			/// <summary>
			/// The folder is MrGiggles, but the asset is Outfit_Bandit_MrGrinz, and the constant
			/// follows the asset as MR_GRINZ. Searching for the folder name will not find this
			/// constant.
			/// </summary>
			public const string OUTFIT_BANDIT_MR_GRINZ = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/MrGiggles/Outfit_Bandit_MrGrinz";
			/// <summary>
			/// The Standard skin outfit is separate from OUTFIT_BANDIT_EYES_STANDARD in _Shared.
			/// Both end in Standard, but they sit in different folders.
			/// </summary>
			public const string OUTFIT_BANDIT_STANDARD = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Standard/Outfit_Bandit_Standard";
			/// <summary>
			/// The folder is TheMeltanor while the asset and constant drop "The".
			/// </summary>
			public const string OUTFIT_BANDIT_MELTANOR = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/TheMeltanor/Outfit_Bandit_Meltanor";
			/// <summary>
			/// Unfinished is the last per-skin folder in the list. It comes after the TheMeltanor
			/// entry that sits between here and Standard.
			/// </summary>
			public const string OUTFIT_BANDIT_UNFINISHED = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Unfinished/Outfit_Bandit_Unfinished";
			/// <summary>
			/// The four _Shared entries sit in a Skins/_Shared folder rather than a folder for one
			/// skin. They cover buttons in Black and Gold and eyes in Black and Standard, and their
			/// names tie them to no single skin.
			/// </summary>
			public const string OUTFIT_BANDIT_BUTTONS_BLACK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/_Shared/Outfit_Bandit_Buttons_Black";
			public const string OUTFIT_BANDIT_BUTTONS_GOLD = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/_Shared/Outfit_Bandit_Buttons_Gold";
			/// <summary>
			/// The eye outfit assets come in Black and Standard forms here, while the button assets
			/// on the lines above come in Black and Gold. The colour word is the last part of each
			/// name.
			/// </summary>
			public const string OUTFIT_BANDIT_EYES_BLACK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/_Shared/Outfit_Bandit_Eyes_Black";
			public const string OUTFIT_BANDIT_EYES_STANDARD = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/_Shared/Outfit_Bandit_Eyes_Standard";
			/// <summary>
			/// The Banker library has three materials: base, _Gold and _Wood. They share the folder
			/// pattern used by every character library above.
			/// </summary>
			public const string MAT_BANKER = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Materials/Mat_Banker";
			public const string MAT_BANKER_GOLD = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Materials/Mat_Banker_Gold";
			public const string MAT_BANKER_WOOD = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Materials/Mat_Banker_Wood";
			/// <summary>
			/// The Doc library has base, _Eyes, _Glasses, _Gold and _Metal materials. The
			/// MAT_DOCTOR_ entries in the environment kits are separate assets with a different
			/// prefix.
			/// </summary>
			public const string MAT_DOC = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Materials/Mat_Doc";
			public const string MAT_DOC_EYES = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Materials/Mat_Doc_Eyes";
			/// <summary>
			/// Glasses is a single word, so it becomes _GLASSES with no inner break.
			/// </summary>
			public const string MAT_DOC_GLASSES = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Materials/Mat_Doc_Glasses";
			public const string MAT_DOC_GOLD = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Materials/Mat_Doc_Gold";
			public const string MAT_DOC_METAL = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Materials/Mat_Doc_Metal";
			/// <summary>
			/// This MAT_FACELESS entry points into the Faceless library itself. Compare
			/// MAT_FACELESS_SMOKE, which sits in the Bandit folder.
			/// </summary>
			public const string MAT_FACELESS = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Materials/Mat_Faceless";
			public const string MAT_FACELESS_CLOTH = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Materials/Mat_Faceless_Cloth";
			public const string MAT_FACELESS_GOLD = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Materials/Mat_Faceless_Gold";
			/// <summary>
			/// The Faceless weapon material comes in plain and _Metal forms, following the same
			/// pairing as the Bandit weapon entries.
			/// </summary>
			public const string MAT_FACELESS_WEAPON = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Materials/Mat_Faceless_Weapon";
			public const string MAT_FACELESS_WEAPON_METAL = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Materials/Mat_Faceless_Weapon_Metal";
			/// <summary>
			/// The Frenzy library has base, _Cloth and _Metal materials, in the same folder pattern
			/// as the other characters.
			/// </summary>
			public const string MAT_FRENZY = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Materials/Mat_Frenzy";
			public const string MAT_FRENZY_CLOTH = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Materials/Mat_Frenzy_Cloth";
			public const string MAT_FRENZY_METAL = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Materials/Mat_Frenzy_Metal";
			/// <summary>
			/// The Grieves library adds _Red and _Scissors to the usual base and _Gold entries.
			/// Each of these is a separate asset in the same folder.
			/// </summary>
			public const string MAT_GRIEVES = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Materials/Mat_Grieves";
			public const string MAT_GRIEVES_GOLD = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Materials/Mat_Grieves_Gold";
			public const string MAT_GRIEVES_RED = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Materials/Mat_Grieves_Red";
			public const string MAT_GRIEVES_SCISSORS = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Materials/Mat_Grieves_Scissors";
			/// <summary>
			/// The Lookout library has base, _Cloth, _Goggles and _Metal materials.
			/// </summary>
			public const string MAT_LOOKOUT = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Materials/Mat_Lookout";
			public const string MAT_LOOKOUT_CLOTH = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Materials/Mat_Lookout_Cloth";
			public const string MAT_LOOKOUT_GOGGLES = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Materials/Mat_Lookout_Goggles";
			public const string MAT_LOOKOUT_METAL = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Materials/Mat_Lookout_Metal";
			/// <summary>
			/// The Penny library has base, _Eyes and _Metal materials.
			/// </summary>
			public const string MAT_PENNY = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Materials/Mat_Penny";
			public const string MAT_PENNY_EYES = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Materials/Mat_Penny_Eyes";
			public const string MAT_PENNY_METAL = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Materials/Mat_Penny_Metal";
			/// <summary>
			/// The folder is LibraryGPCharacterPuppets, plural, while every constant in this block
			/// starts with MAT_PUPPET_, singular, after the asset names. Copy the folder spelling
			/// from an existing path when adding an entry.
			/// </summary>
			public const string MAT_PUPPET = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Materials/Mat_Puppet";
			public const string MAT_PUPPET_ARMLESS = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Materials/Mat_Puppet_Armless";
			/// <summary>
			/// MAT_PUPPET_KEYMAN is a character material and is unrelated by path to
			/// MATERIAL_DOOR_KEYMAN at the top of the list.
			/// </summary>
			public const string MAT_PUPPET_KEYMAN = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Materials/Mat_Puppet_Keyman";
			public const string MAT_PUPPET_RIGHTY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Materials/Mat_Puppet_Righty";
			/// <summary>
			/// The zombie puppet material is the last entry in the Puppets folder.
			/// </summary>
			public const string MAT_PUPPET_ZOMBIE = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Materials/Mat_Puppet_Zombie";
			/// <summary>
			/// The Undertaker library has base, _Eyes, _Gold and _Weapon materials. It is the last
			/// character library in the list.
			/// </summary>
			public const string MAT_UNDERTAKER = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Materials/Mat_Undertaker";
			public const string MAT_UNDERTAKER_EYES = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Materials/Mat_Undertaker_Eyes";
			public const string MAT_UNDERTAKER_GOLD = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Materials/Mat_Undertaker_Gold";
			public const string MAT_UNDERTAKER_WEAPON = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Materials/Mat_Undertaker_Weapon";
			/// <summary>
			/// This is the only cutscene-library entry. Its asset name has no Mat_ prefix, so the
			/// constant is UNLIT_BLACK rather than MAT_UNLIT_BLACK, and SKYBOX_BLACK near the end
			/// is a separate asset in another folder.
			/// </summary>
			public const string UNLIT_BLACK = "Prefabs/Cutscenes/LibraryCutscene01Intro/PackageCommon/Support/Materials/Unlit_Black";
			/// <summary>
			/// Environment entries follow the pattern
			/// Prefabs/Environments/LibraryGP&lt;Kit&gt;/PackageCommon/Support/Materials, and this
			/// block is the backstage kit. MAT_BANDIT_CASE is a prop material here and shares no
			/// folder with the Bandit character library.
			/// </summary>
			public const string MAT_BANDIT_CASE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_BanditCase";
			public const string MAT_BANDIT_CASE_CLOTH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_BanditCase_Cloth";
			/// <summary>
			/// MAT_BARREL is a backstage-kit asset. MAT_BARREL_LID and MAT_GENERAL_STORE_BARREL
			/// live in the town kit, so the three barrel constants point at three folders.
			/// </summary>
			public const string MAT_BARREL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Barrel";
			public const string MAT_BUCKET = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Bucket";
			/// <summary>
			/// A lower-case word inside a name does not start a new part. Trace:
			/// Mat_BundlesofCloth_01 becomes MAT_BUNDLESOF_CLOTH_01, with of kept attached to
			/// Bundles. The numbers 01 to 03 are kept as written, leading zero included.
			/// </summary>
			public const string MAT_BUNDLESOF_CLOTH_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_BundlesofCloth_01";
			public const string MAT_BUNDLESOF_CLOTH_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_BundlesofCloth_02";
			public const string MAT_BUNDLESOF_CLOTH_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_BundlesofCloth_03";
			/// <summary>
			/// Var1 becomes VAR_1 because a letter followed by a digit gets a break. The four
			/// canvas variants are numbered 1 to 4 with no leading zero, unlike the _01 style of
			/// the neighbouring entries.
			/// </summary>
			public const string MAT_CANVAS_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Canvas_Var1";
			public const string MAT_CANVAS_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Canvas_Var2";
			public const string MAT_CANVAS_VAR_3 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Canvas_Var3";
			public const string MAT_CANVAS_VAR_4 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Canvas_Var4";
			/// <summary>
			/// MAT_CANYON and MAT_HIGH_CANYONS are two separate backstage assets. HighCanyons
			/// splits into HIGH_CANYONS.
			/// </summary>
			public const string MAT_CANYON = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Canyon";
			/// <summary>
			/// The constant copies the asset name's spelling, Carboardbox, as one lower-case run.
			/// The string must keep that exact spelling to point at this asset.
			/// </summary>
			public const string MAT_CARBOARDBOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Carboardbox";
			/// <summary>
			/// Clownshoe stays one word because it has no inner capital, giving MAT_CLOWNSHOE.
			/// </summary>
			public const string MAT_CLOWNSHOE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Clownshoe";
			public const string MAT_CRATE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Crate";
			public const string MAT_CROOK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Crook";
			/// <summary>
			/// DeskDrawer becomes DESK_DRAWER. MAT_OFFICE_DESK further down is a separate asset.
			/// </summary>
			public const string MAT_DESK_DRAWER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_DeskDrawer";
			/// <summary>
			/// DirectorsChair becomes DIRECTORS_CHAIR, and the _Metal partner follows. The two are
			/// separate assets in the same folder.
			/// </summary>
			public const string MAT_DIRECTORS_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_DirectorsChair";
			public const string MAT_DIRECTORS_CHAIR_METAL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_DirectorsChair_Metal";
			/// <summary>
			/// EmissionGreen becomes EMISSION_GREEN. Other emission materials, such as
			/// MAT_LANTERN_EMISSION and MAT_THREADS_EMISSION, carry the word as a suffix instead.
			/// </summary>
			public const string MAT_EMISSION_GREEN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_EmissionGreen";
			public const string MAT_FARM = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Farm";
			/// <summary>
			/// MAT_GAMEPLAY_LADDER and MAT_LADDER are separate backstage assets. GameplayLadder
			/// splits into GAMEPLAY_LADDER.
			/// </summary>
			public const string MAT_GAMEPLAY_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_GameplayLadder";
			public const string MAT_GARBAGE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Garbage";
			public const string MAT_HAMMER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Hammer";
			public const string MAT_HIGH_CANYONS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_HighCanyons";
			public const string MAT_INVISIBLE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Invisible";
			/// <summary>
			/// Mat_Ladder and Mat_Ladder_Metal form another plain and metal pair in this kit.
			/// </summary>
			public const string MAT_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Ladder";
			public const string MAT_LADDER_METAL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Ladder_Metal";
			public const string MAT_LANTERN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lantern";
			/// <summary>
			/// The asset name has a space before the 1. The constant turns that space into an
			/// underscore, MAT_LANTERN_EMISSION_1, while the string keeps the space. This entry and
			/// MAT_LANTERN_EMISSION on the next line are separate assets whose paths differ only by
			/// " 1".
			/// </summary>
			public const string MAT_LANTERN_EMISSION_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lantern_Emission 1";
			public const string MAT_LANTERN_EMISSION = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lantern_Emission";
			/// <summary>
			/// Three lightbulb materials share this folder. Trace: Lightbulb_LitWick becomes
			/// LIGHTBULB_LIT_WICK, and Lightbulb_UnLit becomes LIGHTBULB_UN_LIT because the capital
			/// L starts a new part after Un.
			/// </summary>
			public const string MAT_LIGHTBULB = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lightbulb";
			public const string MAT_LIGHTBULB_LIT_WICK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lightbulb_LitWick";
			public const string MAT_LIGHTBULB_UN_LIT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Lightbulb_UnLit";
			/// <summary>
			/// LightTripod becomes LIGHT_TRIPOD.
			/// </summary>
			public const string MAT_LIGHT_TRIPOD = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_LightTripod";
			public const string MAT_OFFICE_DESK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_OfficeDesk";
			/// <summary>
			/// OldFilmCamera becomes OLD_FILM_CAMERA, with a break before each capital.
			/// </summary>
			public const string MAT_OLD_FILM_CAMERA = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_OldFilmCamera";
			/// <summary>
			/// Mat_PaintBrush and Mat_PaintBrushRed are separate assets. The second adds Red with
			/// no underscore in the asset name, and the constant still gains _RED.
			/// </summary>
			public const string MAT_PAINT_BRUSH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PaintBrush";
			public const string MAT_PAINT_BRUSH_RED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PaintBrushRed";
			/// <summary>
			/// Paintcan is one lower-case run after the capital P, so it stays PAINTCAN and is not
			/// split like PAINT_BRUSH and PAINT_ROLLER. The variants are numbered 01 to 03.
			/// </summary>
			public const string MAT_PAINTCAN_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Paintcan_01";
			public const string MAT_PAINTCAN_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Paintcan_02";
			public const string MAT_PAINTCAN_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Paintcan_03";
			public const string MAT_PAINT_ROLLER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PaintRoller";
			/// <summary>
			/// Planks is a single word, so the constant is MAT_PLANKS.
			/// </summary>
			public const string MAT_PLANKS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Planks";
			/// <summary>
			/// PosterSparkblaster splits only before the capital S, giving POSTER_SPARKBLASTER. The
			/// lower-case blaster stays attached.
			/// </summary>
			public const string MAT_POSTER_SPARKBLASTER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PosterSparkblaster";
			/// <summary>
			/// The puppet cases are numbered 01 to 08, and only 01 also has a _Metal form, on the
			/// next line.
			/// </summary>
			public const string MAT_PUPPET_CASE_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_01";
			public const string MAT_PUPPET_CASE_01_METAL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_01_Metal";
			public const string MAT_PUPPET_CASE_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_02";
			public const string MAT_PUPPET_CASE_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_03";
			public const string MAT_PUPPET_CASE_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_04";
			public const string MAT_PUPPET_CASE_05 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_05";
			public const string MAT_PUPPET_CASE_06 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_06";
			public const string MAT_PUPPET_CASE_07 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_07";
			public const string MAT_PUPPET_CASE_08 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_PuppetCase_08";
			/// <summary>
			/// RubberChicken becomes RUBBER_CHICKEN.
			/// </summary>
			public const string MAT_RUBBER_CHICKEN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_RubberChicken";
			/// <summary>
			/// Mat_Sawblade and Mat_Sawdust are separate assets. Neither splits inside its name,
			/// because blade and dust are lower case.
			/// </summary>
			public const string MAT_SAWBLADE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Sawblade";
			public const string MAT_SAWDUST = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Sawdust";
			public const string MAT_SCAFFOLDING = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Scaffolding";
			/// <summary>
			/// StaryNight is split at its capital, giving STARY_NIGHT. The string keeps the asset's
			/// spelling exactly.
			/// </summary>
			public const string MAT_STARY_NIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_StaryNight";
			/// <summary>
			/// StormyPlanes becomes STORMY_PLANES, and MAT_SUNSET follows as a single-word name.
			/// </summary>
			public const string MAT_STORMY_PLANES = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_StormyPlanes";
			public const string MAT_SUNSET = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Sunset";
			public const string MAT_TOOLBOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_Toolbox";
			/// <summary>
			/// WallPanel_01 to _03 are three separate panel assets. MAT_WALL and
			/// MAT_WALL_BRACE_LARGE in the town kit are unrelated to them by path.
			/// </summary>
			public const string MAT_WALL_PANEL_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WallPanel_01";
			public const string MAT_WALL_PANEL_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WallPanel_02";
			public const string MAT_WALL_PANEL_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WallPanel_03";
			/// <summary>
			/// The wheeled chair has three materials: base, _Seat and _Wheels. Each one is a
			/// separate asset in this folder.
			/// </summary>
			public const string MAT_WHEELED_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WheeledChair";
			public const string MAT_WHEELED_CHAIR_SEAT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WheeledChair_Seat";
			public const string MAT_WHEELED_CHAIR_WHEELS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WheeledChair_Wheels";
			/// <summary>
			/// WorkBench becomes WORK_BENCH. This is the last backstage-kit entry.
			/// </summary>
			public const string MAT_WORK_BENCH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Materials/Mat_WorkBench";
			/// <summary>
			/// The common props library starts here, in the same PackageCommon/Support/Materials
			/// layout. Books_Var1 and Books_Var2 follow the VAR_n pattern of the canvas entries.
			/// </summary>
			public const string MAT_BOOKS_VAR_1 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Books_Var1";
			public const string MAT_BOOKS_VAR_2 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Books_Var2";
			/// <summary>
			/// Cocoons is a single word and stays MAT_COCOONS.
			/// </summary>
			public const string MAT_COCOONS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Cocoons";
			/// <summary>
			/// The Mat_Doctor_ entries here live in the common props library. They are separate
			/// from the MAT_DOC_ character materials, and also from the Mat_Doctor_ town-kit
			/// entries further down.
			/// </summary>
			public const string MAT_DOCTOR_BEDROLL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Bedroll";
			public const string MAT_DOCTOR_BOOKSHELF = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Bookshelf";
			public const string MAT_DOCTOR_CURTAIN = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Curtain";
			public const string MAT_DOCTOR_INTERIOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Interior";
			public const string MAT_DOCTOR_OFFICE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Office";
			/// <summary>
			/// SewingMachine becomes SEWING_MACHINE after the Doctor_ prefix.
			/// </summary>
			public const string MAT_DOCTOR_SEWING_MACHINE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_SewingMachine";
			public const string MAT_DOCTOR_SKELETON = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Doctor_Skeleton";
			/// <summary>
			/// MAT_DROP_CURTAINS, MAT_LARGE_CURTAINS and MAT_SIDE_CURTAINS are three separate
			/// curtain assets in this folder. MAT_END_LEVEL_CURTAINS sits in the exterior kit.
			/// </summary>
			public const string MAT_DROP_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_DropCurtains";
			/// <summary>
			/// Each flower material name pairs two colours: RedYellow becomes RED_YELLOW and
			/// WhiteOrange becomes WHITE_ORANGE.
			/// </summary>
			public const string MAT_FLOWERS_RED_YELLOW = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Flowers_RedYellow";
			public const string MAT_FLOWERS_WHITE_ORANGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Flowers_WhiteOrange";
			/// <summary>
			/// FrontStage becomes FRONT_STAGE.
			/// </summary>
			public const string MAT_FRONT_STAGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_FrontStage";
			/// <summary>
			/// MAT_KEYS is a separate asset from the Mat_Locks_and_Keys entry a few lines below.
			/// </summary>
			public const string MAT_KEYS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Keys";
			public const string MAT_LARGE_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_LargeCurtains";
			public const string MAT_LEVER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Lever";
			/// <summary>
			/// LockedDoor_01 and _02 are two separate door assets. MAT_PERFORMANCE_DOOR and the
			/// top-level MATERIAL_DOOR_ entries are further door assets in other places.
			/// </summary>
			public const string MAT_LOCKED_DOOR_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_LockedDoor_01";
			public const string MAT_LOCKED_DOOR_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_LockedDoor_02";
			/// <summary>
			/// Mat_Locks_and_Keys becomes MAT_LOCKSAND_KEYS. The underscore before the lower-case
			/// and is dropped, so and joins Locks, while the underscore before the capital K of
			/// Keys is kept.
			/// </summary>
			public const string MAT_LOCKSAND_KEYS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Locks_and_Keys";
			/// <summary>
			/// MenuBackgroundFloor becomes MENU_BACKGROUND_FLOOR.
			/// </summary>
			public const string MAT_MENU_BACKGROUND_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_MenuBackgroundFloor";
			/// <summary>
			/// MAT_MOLD lives in common props. MAT_MOLD_1 to MAT_MOLD_3 live in the decals library,
			/// so the numbered names are not variants of this path.
			/// </summary>
			public const string MAT_MOLD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Mold";
			/// <summary>
			/// MoldyGenPuppet becomes MOLDY_GEN_PUPPET, with a break before each capital.
			/// </summary>
			public const string MAT_MOLDY_GEN_PUPPET = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_MoldyGenPuppet";
			public const string MAT_PERFORMANCE_DOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_PerformanceDoor";
			/// <summary>
			/// PuppetPileLarge and PuppetPiles are separate assets. The singular Pile with Large
			/// and the plural Piles carry through into the constants.
			/// </summary>
			public const string MAT_PUPPET_PILE_LARGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_PuppetPileLarge";
			public const string MAT_PUPPET_PILES = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_PuppetPiles";
			/// <summary>
			/// MAT_SHADOW is a single-word common prop material. MATDECALAUDIENCESHADOW in the
			/// decals library is a separate asset.
			/// </summary>
			public const string MAT_SHADOW = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Shadow";
			public const string MAT_SIDE_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_SideCurtains";
			/// <summary>
			/// SideTopStageWood becomes SIDE_TOP_STAGE_WOOD. MAT_SIDE_WALL follows as a separate
			/// asset.
			/// </summary>
			public const string MAT_SIDE_TOP_STAGE_WOOD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_SideTopStageWood";
			public const string MAT_SIDE_WALL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_SideWall";
			/// <summary>
			/// StageArrows has plain and _Metal forms, in the same pairing used elsewhere.
			/// </summary>
			public const string MAT_STAGE_ARROWS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_StageArrows";
			public const string MAT_STAGE_ARROWS_METAL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_StageArrows_Metal";
			public const string MAT_STAGE_LIGHTS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_StageLights";
			/// <summary>
			/// SelfIllum becomes SELF_ILLUM. This entry and MAT_STAGE_LIGHTS on the line above are
			/// separate assets.
			/// </summary>
			public const string MAT_STAGE_LIGHTS_SELF_ILLUM = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_StageLights_SelfIllum";
			/// <summary>
			/// Threads comes as a plain and an _Emission form on the next line.
			/// </summary>
			public const string MAT_THREADS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Threads";
			public const string MAT_THREADS_EMISSION = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_Threads_Emission";
			/// <summary>
			/// WoodFloor and WoodFloor_Short are separate assets, and _Short becomes _SHORT.
			/// </summary>
			public const string MAT_WOOD_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_WoodFloor";
			public const string MAT_WOOD_FLOOR_SHORT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Materials/Mat_WoodFloor_Short";
			/// <summary>
			/// The decals library starts here with poster materials. BanditPoster and BankerPoster
			/// are unrelated by path to the Bandit and Banker character libraries.
			/// </summary>
			public const string MAT_BANDIT_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_BanditPoster";
			public const string MAT_BANKER_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_BankerPoster";
			/// <summary>
			/// BaskerHillFinal and BaskerHillRed are two separate decal assets.
			/// </summary>
			public const string MAT_BASKER_HILL_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_BaskerHillFinal";
			public const string MAT_BASKER_HILL_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_BaskerHillRed";
			/// <summary>
			/// MAT_CATTLE_AUCTION is a decal. MAT_CATTLE in the town kit is a separate asset.
			/// </summary>
			public const string MAT_CATTLE_AUCTION = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_CattleAuction";
			/// <summary>
			/// An asset name in all lower case gets no breaks, because no letter changes from lower
			/// to upper case. Trace: mat_decal_audienceshadow becomes MATDECALAUDIENCESHADOW, with
			/// every underscore dropped, while the path keeps the lower-case mat_decal_ prefix.
			/// </summary>
			public const string MATDECALAUDIENCESHADOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/mat_decal_audienceshadow";
			/// <summary>
			/// The same happens when only the first letter is a capital:
			/// Mat_decal_scratch_canvas_cutter_1 becomes MATDECALSCRATCHCANVASCUTTER_1. Only the
			/// underscore before the trailing number survives. The numbers in this series are not
			/// continuous (cutter has 1 and 4, faceless has 1 to 4 and 6), so no constant exists
			/// for the numbers in between.
			/// </summary>
			public const string MATDECALSCRATCHCANVASCUTTER_1 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_cutter_1";
			public const string MATDECALSCRATCHCANVASCUTTER_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_cutter_4";
			/// <summary>
			/// The canvas faceless entries are numbered 1, 2, 3, 4 and 6.
			/// </summary>
			public const string MATDECALSCRATCHCANVASFACELESS_1 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_faceless_1";
			public const string MATDECALSCRATCHCANVASFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_faceless_2";
			public const string MATDECALSCRATCHCANVASFACELESS_3 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_faceless_3";
			public const string MATDECALSCRATCHCANVASFACELESS_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_faceless_4";
			public const string MATDECALSCRATCHCANVASFACELESS_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_canvas_faceless_6";
			/// <summary>
			/// These asset names contain a space in "metal cool". The constant drops the space
			/// along with the underscores: Mat_decal_scratch_metal cool_cutter_2 becomes
			/// MATDECALSCRATCHMETALCOOLCUTTER_2, but the string must keep the space. The cutter
			/// entries are numbered 2, 6 and 7.
			/// </summary>
			public const string MATDECALSCRATCHMETALCOOLCUTTER_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_cutter_2";
			public const string MATDECALSCRATCHMETALCOOLCUTTER_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_cutter_6";
			public const string MATDECALSCRATCHMETALCOOLCUTTER_7 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_cutter_7";
			/// <summary>
			/// The metal-cool faceless entries are numbered 2, 3, 4 and 6, each one its own path
			/// with the space kept.
			/// </summary>
			public const string MATDECALSCRATCHMETALCOOLFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_faceless_2";
			public const string MATDECALSCRATCHMETALCOOLFACELESS_3 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_faceless_3";
			public const string MATDECALSCRATCHMETALCOOLFACELESS_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_faceless_4";
			public const string MATDECALSCRATCHMETALCOOLFACELESS_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_metal cool_faceless_6";
			/// <summary>
			/// The "wood normal" series also has a space in the asset name, and the constant leaves
			/// it out. The cutter entries are numbered 2, 4 and 6.
			/// </summary>
			public const string MATDECALSCRATCHWOODNORMALCUTTER_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_wood normal_cutter_2";
			public const string MATDECALSCRATCHWOODNORMALCUTTER_4 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_wood normal_cutter_4";
			public const string MATDECALSCRATCHWOODNORMALCUTTER_6 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_wood normal_cutter_6";
			/// <summary>
			/// This path starts with Mat_decal_scratch_. The path of MATSCRATCHWOODNORMALFACELESS_2
			/// further down lacks the decal_ part, so the two constants name different assets.
			/// </summary>
			public const string MATDECALSCRATCHWOODNORMALFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_decal_scratch_wood normal_faceless_2";
			/// <summary>
			/// DontLookUpPunked comes with and without a background, and the NoBG asset becomes
			/// _NO_BG. The GuardYourStrings and PlayYourPart posters come in the same two forms.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_DontLookUpPunked";
			public const string MAT_DONT_LOOK_UP_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_DontLookUpPunkedNoBG";
			public const string MAT_GUARD_YOUR_STRINGS_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_GuardYourStringsPunked";
			public const string MAT_GUARD_YOUR_STRINGS_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_GuardYourStringsPunkedNoBG";
			/// <summary>
			/// An all-capital run stays together until a capital is followed by lower case. Trace:
			/// KBCUAdFinal becomes KBCU_AD_FINAL, with the break before Ad. KBCUPuppet becomes
			/// KBCU_PUPPET.
			/// </summary>
			public const string MAT_KBCU_AD_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_KBCUAdFinal";
			public const string MAT_KBCU_PUPPET = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_KBCUPuppet";
			/// <summary>
			/// mat_keyman_decal is all lower case, so its constant is MATKEYMANDECAL, with no
			/// breaks.
			/// </summary>
			public const string MATKEYMANDECAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/mat_keyman_decal";
			/// <summary>
			/// KingBubuFinal becomes KING_BUBU_FINAL.
			/// </summary>
			public const string MAT_KING_BUBU_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_KingBubuFinal";
			/// <summary>
			/// MissUndertakerPosterFinal becomes MISS_UNDERTAKER_POSTER_FINAL. It is a decal and
			/// does not sit in the Undertaker character folder.
			/// </summary>
			public const string MAT_MISS_UNDERTAKER_POSTER_FINAL = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_MissUndertakerPosterFinal";
			/// <summary>
			/// Mat_Mold_1 to _3 are decals. The plain MAT_MOLD in common props is a separate asset.
			/// </summary>
			public const string MAT_MOLD_1 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Mold_1";
			public const string MAT_MOLD_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Mold_2";
			public const string MAT_MOLD_3 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Mold_3";
			/// <summary>
			/// PlayYourPartPunked and its NoBG form complete the three punked poster pairs of this
			/// folder.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_PUNKED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_PlayYourPartPunked";
			public const string MAT_PLAY_YOUR_PART_PUNKED_NO_BG = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_PlayYourPartPunkedNoBG";
			/// <summary>
			/// Mat_Scratch_Decal_ names use a capital at the start of each word, so unlike the
			/// lower-case mat_decal_scratch series above they keep their breaks. Trace:
			/// Mat_Scratch_Decal_WoodDarker_Cutter becomes MAT_SCRATCH_DECAL_WOOD_DARKER_CUTTER.
			/// </summary>
			public const string MAT_SCRATCH_DECAL_CANVAS_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_Canvas_Cutter";
			public const string MAT_SCRATCH_DECAL_CANVAS_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_Canvas_Ouch";
			/// <summary>
			/// MetalCool has only a Cutter entry here. MetalWarm and each wood variant have both
			/// Cutter and Ouch entries, and canvas does too.
			/// </summary>
			public const string MAT_SCRATCH_DECAL_METAL_COOL_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_MetalCool_Cutter";
			public const string MAT_SCRATCH_DECAL_METAL_WARM_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_MetalWarm_Cutter";
			public const string MAT_SCRATCH_DECAL_METAL_WARM_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_MetalWarm_Ouch";
			/// <summary>
			/// WoodDarker, WoodGreenish, WoodLighter and WoodNormal each come as a Cutter and an
			/// Ouch pair, split into words at each capital.
			/// </summary>
			public const string MAT_SCRATCH_DECAL_WOOD_DARKER_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodDarker_Cutter";
			public const string MAT_SCRATCH_DECAL_WOOD_DARKER_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodDarker_Ouch";
			public const string MAT_SCRATCH_DECAL_WOOD_GREENISH_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodGreenish_Cutter";
			public const string MAT_SCRATCH_DECAL_WOOD_GREENISH_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodGreenish_Ouch";
			public const string MAT_SCRATCH_DECAL_WOOD_LIGHTER_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodLighter_Cutter";
			public const string MAT_SCRATCH_DECAL_WOOD_LIGHTER_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodLighter_Ouch";
			public const string MAT_SCRATCH_DECAL_WOOD_NORMAL_CUTTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodNormal_Cutter";
			public const string MAT_SCRATCH_DECAL_WOOD_NORMAL_OUCH = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Scratch_Decal_WoodNormal_Ouch";
			/// <summary>
			/// This path lacks the decal_ part found in MATDECALSCRATCHWOODNORMALFACELESS_2 above,
			/// and it keeps the space in "wood normal". The two constants differ only by DECAL and
			/// point at different assets, so check the path when choosing one.
			/// </summary>
			public const string MATSCRATCHWOODNORMALFACELESS_2 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_scratch_wood normal_faceless_2";
			/// <summary>
			/// Season4 becomes SEASON_4 because a letter followed by a digit gets a break. Final
			/// and Poster keep their underscores.
			/// </summary>
			public const string MAT_SEASON_4_FINAL_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Season4_Final_Poster";
			/// <summary>
			/// The trailing _RK is kept as a capital pair, giving WAMTOR_GUN_POSTER_RK.
			/// </summary>
			public const string MAT_WAMTOR_GUN_POSTER_RK = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_WamtorGunPoster_RK";
			/// <summary>
			/// Wanted_Poster is the last single decal before the graffiti folders.
			/// </summary>
			public const string MAT_WANTED_POSTER = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Mat_Wanted_Poster";
			/// <summary>
			/// Graffiti decals sit one folder deeper, in Graffiti/&lt;Colour&gt;/, and the colour
			/// also ends each asset name. Each of the seven colour blocks holds the same three
			/// slogans, DontLookUp, GuardYourStrings and PlayYourPart, at five numbers each, so
			/// every block has 15 entries.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_DontLookUpGraffiti_06_Blue";
			/// <summary>
			/// DontLookUp asset names put an underscore before the number
			/// (Mat_DontLookUpGraffiti_06_Blue), but the other two slogans do not
			/// (Mat_GuardYourStringsGraffiti06_Blue). Both constants still come out as
			/// ..._GRAFFITI_06_BLUE. A path built from a constant name by string formatting would
			/// therefore gain an underscore that two of the slogans do not have.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_DontLookUpGraffiti_07_Blue";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_DontLookUpGraffiti_08_Blue";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_DontLookUpGraffiti_09_Blue";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_DontLookUpGraffiti_10_Blue";
			/// <summary>
			/// In these GuardYourStrings paths the number follows Graffiti directly, as in
			/// Graffiti06, even though the constant shows GRAFFITI_06.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_GuardYourStringsGraffiti06_Blue";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_GuardYourStringsGraffiti07_Blue";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_GuardYourStringsGraffiti08_Blue";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_GuardYourStringsGraffiti09_Blue";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_GuardYourStringsGraffiti10_Blue";
			/// <summary>
			/// The PlayYourPart paths follow the GuardYourStrings form, with no underscore between
			/// Graffiti and the number.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_PlayYourPartGraffiti06_Blue";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_PlayYourPartGraffiti07_Blue";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_PlayYourPartGraffiti08_Blue";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_PlayYourPartGraffiti09_Blue";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_BLUE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Blue/Mat_PlayYourPartGraffiti10_Blue";
			/// <summary>
			/// The Green block repeats the Blue layout, numbers 06 to 10 for each slogan, inside
			/// Graffiti/Green/.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_DontLookUpGraffiti_06_Green";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_DontLookUpGraffiti_07_Green";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_DontLookUpGraffiti_08_Green";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_DontLookUpGraffiti_09_Green";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_DontLookUpGraffiti_10_Green";
			/// <summary>
			/// As in Blue, GuardYourStrings paths here use Graffiti06 with no underscore before the
			/// number.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_GuardYourStringsGraffiti06_Green";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_GuardYourStringsGraffiti07_Green";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_GuardYourStringsGraffiti08_Green";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_GuardYourStringsGraffiti09_Green";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_GuardYourStringsGraffiti10_Green";
			/// <summary>
			/// The PlayYourPart Green entries complete the 15 entries of this colour.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_PlayYourPartGraffiti06_Green";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_PlayYourPartGraffiti07_Green";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_PlayYourPartGraffiti08_Green";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_PlayYourPartGraffiti09_Green";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_GREEN = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Green/Mat_PlayYourPartGraffiti10_Green";
			/// <summary>
			/// The Orange block has the same three slogans at numbers 06 to 10, in
			/// Graffiti/Orange/.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_DontLookUpGraffiti_06_Orange";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_DontLookUpGraffiti_07_Orange";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_DontLookUpGraffiti_08_Orange";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_DontLookUpGraffiti_09_Orange";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_DontLookUpGraffiti_10_Orange";
			/// <summary>
			/// The GuardYourStrings Orange paths again join the number directly to Graffiti.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_GuardYourStringsGraffiti06_Orange";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_GuardYourStringsGraffiti07_Orange";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_GuardYourStringsGraffiti08_Orange";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_GuardYourStringsGraffiti09_Orange";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_GuardYourStringsGraffiti10_Orange";
			/// <summary>
			/// The PlayYourPart Orange entries close the Orange block.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_PlayYourPartGraffiti06_Orange";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_PlayYourPartGraffiti07_Orange";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_PlayYourPartGraffiti08_Orange";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_PlayYourPartGraffiti09_Orange";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_ORANGE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Orange/Mat_PlayYourPartGraffiti10_Orange";
			/// <summary>
			/// The Purple block follows the same 15-entry layout in Graffiti/Purple/.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_DontLookUpGraffiti_06_Purple";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_DontLookUpGraffiti_07_Purple";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_DontLookUpGraffiti_08_Purple";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_DontLookUpGraffiti_09_Purple";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_DontLookUpGraffiti_10_Purple";
			/// <summary>
			/// The GuardYourStrings Purple paths keep the no-underscore number form.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_GuardYourStringsGraffiti06_Purple";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_GuardYourStringsGraffiti07_Purple";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_GuardYourStringsGraffiti08_Purple";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_GuardYourStringsGraffiti09_Purple";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_GuardYourStringsGraffiti10_Purple";
			/// <summary>
			/// The PlayYourPart Purple entries close the Purple block.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_PlayYourPartGraffiti06_Purple";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_PlayYourPartGraffiti07_Purple";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_PlayYourPartGraffiti08_Purple";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_PlayYourPartGraffiti09_Purple";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_PURPLE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Purple/Mat_PlayYourPartGraffiti10_Purple";
			/// <summary>
			/// The Red block follows the same layout in Graffiti/Red/.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_DontLookUpGraffiti_06_Red";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_DontLookUpGraffiti_07_Red";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_DontLookUpGraffiti_08_Red";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_DontLookUpGraffiti_09_Red";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_DontLookUpGraffiti_10_Red";
			/// <summary>
			/// The GuardYourStrings Red paths keep the no-underscore number form.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_GuardYourStringsGraffiti06_Red";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_GuardYourStringsGraffiti07_Red";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_GuardYourStringsGraffiti08_Red";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_GuardYourStringsGraffiti09_Red";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_GuardYourStringsGraffiti10_Red";
			/// <summary>
			/// The PlayYourPart Red entries close the Red block.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_PlayYourPartGraffiti06_Red";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_PlayYourPartGraffiti07_Red";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_PlayYourPartGraffiti08_Red";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_PlayYourPartGraffiti09_Red";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_RED = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Red/Mat_PlayYourPartGraffiti10_Red";
			/// <summary>
			/// The White block is numbered 01 to 05, while the other six colours run from 06 to 10.
			/// A colour-and-number pair outside these ranges, such as White 06 or Blue 01, has no
			/// constant.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_01_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_DontLookUpGraffiti_01_White";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_02_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_DontLookUpGraffiti_02_White";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_03_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_DontLookUpGraffiti_03_White";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_04_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_DontLookUpGraffiti_04_White";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_05_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_DontLookUpGraffiti_05_White";
			/// <summary>
			/// The White GuardYourStrings entries run from 01 to 05 with no underscore before the
			/// number in the path.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_01_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_GuardYourStringsGraffiti01_White";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_02_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_GuardYourStringsGraffiti02_White";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_03_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_GuardYourStringsGraffiti03_White";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_04_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_GuardYourStringsGraffiti04_White";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_05_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_GuardYourStringsGraffiti05_White";
			/// <summary>
			/// The White PlayYourPart entries run from 01 to 05 and close the White block.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_01_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_PlayYourPartGraffiti01_White";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_02_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_PlayYourPartGraffiti02_White";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_03_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_PlayYourPartGraffiti03_White";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_04_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_PlayYourPartGraffiti04_White";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_05_WHITE = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/White/Mat_PlayYourPartGraffiti05_White";
			/// <summary>
			/// Yellow is the last graffiti colour and uses numbers 06 to 10 like the other coloured
			/// blocks.
			/// </summary>
			public const string MAT_DONT_LOOK_UP_GRAFFITI_06_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_DontLookUpGraffiti_06_Yellow";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_07_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_DontLookUpGraffiti_07_Yellow";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_08_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_DontLookUpGraffiti_08_Yellow";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_09_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_DontLookUpGraffiti_09_Yellow";
			public const string MAT_DONT_LOOK_UP_GRAFFITI_10_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_DontLookUpGraffiti_10_Yellow";
			/// <summary>
			/// The GuardYourStrings Yellow paths keep the no-underscore number form.
			/// </summary>
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_06_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_GuardYourStringsGraffiti06_Yellow";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_07_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_GuardYourStringsGraffiti07_Yellow";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_08_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_GuardYourStringsGraffiti08_Yellow";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_09_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_GuardYourStringsGraffiti09_Yellow";
			public const string MAT_GUARD_YOUR_STRINGS_GRAFFITI_10_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_GuardYourStringsGraffiti10_Yellow";
			/// <summary>
			/// The PlayYourPart Yellow entries close the graffiti section.
			/// </summary>
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_06_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_PlayYourPartGraffiti06_Yellow";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_07_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_PlayYourPartGraffiti07_Yellow";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_08_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_PlayYourPartGraffiti08_Yellow";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_09_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_PlayYourPartGraffiti09_Yellow";
			public const string MAT_PLAY_YOUR_PART_GRAFFITI_10_YELLOW = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Materials/Graffiti/Yellow/Mat_PlayYourPartGraffiti10_Yellow";
			/// <summary>
			/// The exterior and fort kit paths leave out the PackageCommon segment that the other
			/// environment kits have, as in LibraryGPExteriorKit/Support/Materials. A prefix copied
			/// from a neighbouring block would give a different path.
			/// </summary>
			public const string MAT_BROKEN_WAGON_01 = "Prefabs/Environments/LibraryGPExteriorKit/Support/Materials/Mat_BrokenWagon_01";
			public const string MAT_BROKEN_WAGON_02 = "Prefabs/Environments/LibraryGPExteriorKit/Support/Materials/Mat_BrokenWagon_02";
			/// <summary>
			/// EndLevelCurtains becomes END_LEVEL_CURTAINS. It lives in the exterior kit, apart
			/// from the curtain materials in common props.
			/// </summary>
			public const string MAT_END_LEVEL_CURTAINS = "Prefabs/Environments/LibraryGPExteriorKit/Support/Materials/Mat_EndLevelCurtains";
			/// <summary>
			/// The fort kit has a single entry here and shares the shorter path layout without
			/// PackageCommon.
			/// </summary>
			public const string MAT_FORT_BOXES = "Prefabs/Environments/LibraryGPFortKit/Support/Materials/Mat_Fort_Boxes";
			/// <summary>
			/// The graveyard kit goes back to the PackageCommon/Support/Materials layout.
			/// BanjoBillTombstone becomes BANJO_BILL_TOMBSTONE.
			/// </summary>
			public const string MAT_BANJO_BILL_TOMBSTONE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_BanjoBillTombstone";
			/// <summary>
			/// MAT_CANDLE_FLAME and MAT_CANDLES are separate assets. CandleFlame splits into
			/// CANDLE_FLAME.
			/// </summary>
			public const string MAT_CANDLE_FLAME = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_CandleFlame";
			public const string MAT_CANDLES = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Candles";
			public const string MAT_COFFIN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Coffin";
			/// <summary>
			/// CorrugatedMetal becomes CORRUGATED_METAL. It is one word pair, not a _Metal variant
			/// of another entry.
			/// </summary>
			public const string MAT_CORRUGATED_METAL = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_CorrugatedMetal";
			/// <summary>
			/// CrowEye_Emissive becomes CROW_EYE_EMISSIVE. The hanging and sitting crows on the
			/// next two lines are separate assets.
			/// </summary>
			public const string MAT_CROW_EYE_EMISSIVE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_CrowEye_Emissive";
			public const string MAT_CROW_HANGING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_CrowHanging";
			public const string MAT_CROW_SITTING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_CrowSitting";
			/// <summary>
			/// DirtMound becomes DIRT_MOUND, and FogMachine on the next line becomes FOG_MACHINE.
			/// </summary>
			public const string MAT_DIRT_MOUND = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_DirtMound";
			public const string MAT_FOG_MACHINE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_FogMachine";
			/// <summary>
			/// GraveyardArchway and GraveyardLanterns are split at each capital. MAT_LANTERN in the
			/// backstage kit is a separate asset.
			/// </summary>
			public const string MAT_GRAVEYARD_ARCHWAY = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_GraveyardArchway";
			public const string MAT_GRAVEYARD_LANTERNS = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_GraveyardLanterns";
			/// <summary>
			/// HandTomb becomes HAND_TOMB, and InkyGlove on the next line becomes INKY_GLOVE.
			/// </summary>
			public const string MAT_HAND_TOMB = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_HandTomb";
			public const string MAT_INKY_GLOVE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_InkyGlove";
			/// <summary>
			/// Mat_Mausoleum and Mat_Mausoleum_03 are the two mausoleum entries here, and no _01 or
			/// _02 constant appears.
			/// </summary>
			public const string MAT_MAUSOLEUM = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Mausoleum";
			public const string MAT_MAUSOLEUM_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Mausoleum_03";
			/// <summary>
			/// Nightsky stays one word. NightskyForest splits only before Forest, giving
			/// NIGHTSKY_FOREST.
			/// </summary>
			public const string MAT_NIGHTSKY = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Nightsky";
			public const string MAT_NIGHTSKY_FOREST = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_NightskyForest";
			/// <summary>
			/// Rubble is numbered 01 to 04, each a separate asset.
			/// </summary>
			public const string MAT_RUBBLE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Rubble_01";
			public const string MAT_RUBBLE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Rubble_02";
			public const string MAT_RUBBLE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Rubble_03";
			public const string MAT_RUBBLE_04 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Rubble_04";
			/// <summary>
			/// These asset names contain spaces ("Mat_Stone Pillar Brown", "Mat_Stone Pillar",
			/// "Mat_Stone Pillar_Fence"). The constants turn each space into an underscore while
			/// the strings keep the spaces. This differs from the lower-case decal series, where
			/// spaces were dropped.
			/// </summary>
			public const string MAT_STONE_PILLAR_BROWN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Stone Pillar Brown";
			public const string MAT_STONE_PILLAR = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Stone Pillar";
			public const string MAT_STONE_PILLAR_FENCE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Stone Pillar_Fence";
			/// <summary>
			/// StoneCutOut becomes STONE_CUT_OUT because each capital starts a part. It is numbered
			/// 01 to 03.
			/// </summary>
			public const string MAT_STONE_CUT_OUT_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_StoneCutOut_01";
			public const string MAT_STONE_CUT_OUT_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_StoneCutOut_02";
			public const string MAT_STONE_CUT_OUT_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_StoneCutOut_03";
			/// <summary>
			/// Tombstone and TombstoneBroken are separate assets, and Broken becomes _BROKEN.
			/// </summary>
			public const string MAT_TOMBSTONE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Tombstone";
			public const string MAT_TOMBSTONE_BROKEN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_TombstoneBroken";
			/// <summary>
			/// Tree is numbered 01 to 03. These are the last graveyard-kit entries.
			/// </summary>
			public const string MAT_TREE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Tree_01";
			public const string MAT_TREE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Tree_02";
			public const string MAT_TREE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Materials/Mat_Tree_03";
			/// <summary>
			/// The town kit starts here. BagofGoods becomes BAGOF_GOODS, with the lower-case of
			/// joined to Bag, the same as BundlesofCloth in the backstage kit.
			/// </summary>
			public const string MAT_BAGOF_GOODS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_BagofGoods_01";
			public const string MAT_BAGOF_GOODS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_BagofGoods_02";
			/// <summary>
			/// The bank has three materials: base, _Interior and _Vault.
			/// </summary>
			public const string MAT_BANK = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Bank";
			public const string MAT_BANK_INTERIOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Bank_Interior";
			public const string MAT_BANK_VAULT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Bank_Vault";
			/// <summary>
			/// Barrel_Lid is a town-kit asset, separate from MAT_BARREL in the backstage kit and
			/// MAT_GENERAL_STORE_BARREL below.
			/// </summary>
			public const string MAT_BARREL_LID = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Barrel_Lid";
			public const string MAT_BENCH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Bench";
			/// <summary>
			/// Cactus is numbered 01 to 03.
			/// </summary>
			public const string MAT_CACTUS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Cactus_01";
			public const string MAT_CACTUS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Cactus_02";
			public const string MAT_CACTUS_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Cactus_03";
			/// <summary>
			/// CashPile becomes CASH_PILE, numbered 01 and 02. The coin entries that follow are
			/// numbered the same way.
			/// </summary>
			public const string MAT_CASH_PILE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_CashPile_01";
			public const string MAT_CASH_PILE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_CashPile_02";
			/// <summary>
			/// MAT_CATTLE is a town-kit asset. MAT_CATTLE_AUCTION is a decal.
			/// </summary>
			public const string MAT_CATTLE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Cattle";
			public const string MAT_COIN_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Coin_01";
			public const string MAT_COIN_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Coin_02";
			/// <summary>
			/// Courthouse stays one word because it has no inner capital.
			/// </summary>
			public const string MAT_COURTHOUSE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Courthouse";
			/// <summary>
			/// These Mat_Doctor_ entries live in the town kit. The other Mat_Doctor_ entries live
			/// in common props, so the folder differs even though the prefix is the same.
			/// </summary>
			public const string MAT_DOCTOR_BAG = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Doctor_Bag";
			public const string MAT_DOCTOR_LEECHES = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Doctor_Leeches";
			public const string MAT_DOCTOR_TOOLS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Doctor_Tools";
			/// <summary>
			/// DynamiteBox and DynamiteStick are two separate assets.
			/// </summary>
			public const string MAT_DYNAMITE_BOX = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_DynamiteBox";
			public const string MAT_DYNAMITE_STICK = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_DynamiteStick";
			/// <summary>
			/// Fence has only an _01 entry here.
			/// </summary>
			public const string MAT_FENCE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Fence_01";
			public const string MAT_FIREWOOD = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Firewood";
			/// <summary>
			/// GeneralStore splits into GENERAL_STORE. The 18 store entries run from here through
			/// the three yarn colours, and the numbered ones use _01 and _02.
			/// </summary>
			public const string MAT_GENERAL_STORE_BARREL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Barrel";
			public const string MAT_GENERAL_STORE_BOTTLES = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Bottles";
			public const string MAT_GENERAL_STORE_CABINET_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Cabinet_01";
			public const string MAT_GENERAL_STORE_CABINET_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Cabinet_02";
			public const string MAT_GENERAL_STORE_COUNTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Counter";
			public const string MAT_GENERAL_STORE_CRATE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Crate";
			public const string MAT_GENERAL_STORE_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Front";
			public const string MAT_GENERAL_STORE_ITEMS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Items";
			public const string MAT_GENERAL_STORE_REGISTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Register";
			public const string MAT_GENERAL_STORE_SHELF_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Shelf_01";
			public const string MAT_GENERAL_STORE_SHELF_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Shelf_02";
			public const string MAT_GENERAL_STORE_TOOLS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Tools";
			public const string MAT_GENERAL_STORE_WALL_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Wall_01";
			public const string MAT_GENERAL_STORE_WALL_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Wall_02";
			public const string MAT_GENERAL_STORE_WINDOW = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_Window";
			/// <summary>
			/// The yarn colours are in the asset name with no underscore (YarnBlue), and the
			/// constant still splits them into YARN_BLUE.
			/// </summary>
			public const string MAT_GENERAL_STORE_YARN_BLUE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_YarnBlue";
			public const string MAT_GENERAL_STORE_YARN_GREEN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_YarnGreen";
			public const string MAT_GENERAL_STORE_YARN_RED = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_GeneralStore_YarnRed";
			/// <summary>
			/// Hay is numbered 01 and 02.
			/// </summary>
			public const string MAT_HAY_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Hay_01";
			public const string MAT_HAY_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Hay_02";
			/// <summary>
			/// MAT_HOTEL, MAT_MINE_CART and the two money bags are separate town-kit assets.
			/// MineCart splits into MINE_CART.
			/// </summary>
			public const string MAT_HOTEL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Hotel";
			public const string MAT_MINE_CART = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_MineCart";
			/// <summary>
			/// MoneyBagClosed and MoneyBagOpen differ only in the last word and are two separate
			/// assets.
			/// </summary>
			public const string MAT_MONEY_BAG_CLOSED = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_MoneyBagClosed";
			public const string MAT_MONEY_BAG_OPEN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_MoneyBagOpen";
			/// <summary>
			/// Phonograph stays one word. SaloonDoor on the next line becomes SALOON_DOOR.
			/// </summary>
			public const string MAT_PHONOGRAPH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Phonograph";
			public const string MAT_SALOON_DOOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_SaloonDoor";
			/// <summary>
			/// MAT_SCENE is a single-word town-kit material.
			/// </summary>
			public const string MAT_SCENE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Scene";
			/// <summary>
			/// SheriffOffice becomes SHERIFF_OFFICE.
			/// </summary>
			public const string MAT_SHERIFF_OFFICE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_SheriffOffice";
			public const string MAT_SHOVEL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Shovel";
			/// <summary>
			/// SignAndChains becomes SIGN_AND_CHAINS, because And starts with a capital. In
			/// Locks_and_Keys the lower-case and merged into LOCKSAND.
			/// </summary>
			public const string MAT_SIGN_AND_CHAINS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_SignAndChains";
			/// <summary>
			/// MAT_WALL and MAT_WALL_BRACE_LARGE are separate assets. Brace_Large becomes
			/// BRACE_LARGE.
			/// </summary>
			public const string MAT_WALL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Wall";
			public const string MAT_WALL_BRACE_LARGE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Wall_Brace_Large";
			/// <summary>
			/// WeaponCase becomes WEAPON_CASE.
			/// </summary>
			public const string MAT_WEAPON_CASE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_WeaponCase";
			/// <summary>
			/// Window_Var1 becomes WINDOW_VAR_1, the same as the canvas and books variants. This is
			/// the last town-kit entry.
			/// </summary>
			public const string MAT_WINDOW_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Materials/Mat_Window_Var1";
			/// <summary>
			/// Gameplay-library asset names have no Mat_ prefix, so these constants have none
			/// either. The first three paths sit under PackageCommon/Loadable/Materials and the
			/// rest under PackageCommon/Support/Materials. That folder is part of the string, so
			/// moving an asset between the two means editing its path here.
			/// </summary>
			public const string MOVEMENT_MARKER = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Materials/MovementMarker";
			/// <summary>
			/// STRING holds the path of the asset named String. It is a value, not the
			/// System.String type, and is read as AssetLookup.Materials.STRING. STRING_VIBRATION on
			/// the next line is a separate asset in the same Loadable folder.
			/// </summary>
			public const string STRING = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Materials/String";
			public const string STRING_VIBRATION = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Materials/StringVibration";
			/// <summary>
			/// DebugLines becomes DEBUG_LINES. It is the first gameplay entry in the Support folder
			/// rather than the Loadable one.
			/// </summary>
			public const string DEBUG_LINES = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Materials/DebugLines";
			/// <summary>
			/// FogCloud becomes FOG_CLOUD. MAT_FOG_MACHINE in the graveyard kit is a separate
			/// asset.
			/// </summary>
			public const string FOG_CLOUD = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Materials/FogCloud";
			/// <summary>
			/// Skybox_Black is separate from UNLIT_BLACK and from the sky materials in the other
			/// kits.
			/// </summary>
			public const string SKYBOX_BLACK = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Materials/Skybox_Black";
			/// <summary>
			/// StunParticles is a gameplay-library asset, separate from MAT_STUN_EFFECT and
			/// MAT_STUN_EFFECT_SMALL in the Bandit library.
			/// </summary>
			public const string STUN_PARTICLES = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Materials/StunParticles";
		}
	}
}
