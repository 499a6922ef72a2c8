/*
 * Maps C# identifiers to asset path strings, so code can name a prefab, room or UI controller by
 * identifier instead of by a literal path. Every member is a public const string, and the class
 * holds no methods, no state and needs no call order. A value is only text until some caller
 * passes it on. The paths are relative, use forward slashes, carry no file extension and start
 * under Audio, Prefabs or Rooms. Because the values are const, the compiler copies each one into
 * every assembly that reads it, so a changed path reaches only code that is recompiled against it.
 */
namespace UnityEngine {
    public static partial class AssetLookup {
        /// <summary>
        /// A static class cannot be instantiated, so every entry is read as
        /// AssetLookup.Prefabs.NAME. Because AssetLookup is declared partial, other declarations of
        /// it can add sibling groups without touching this one. The class name does not filter by
        /// folder: entries under Audio/ and Rooms/ are declared here too, next to those under
        /// Prefabs/.
        /// </summary>
        public static class Prefabs {
            /// <summary>
            /// Each identifier is the last path segment in upper case, split at capitals, digit
            /// runs and underscores. For example, "AudioObject_2D" splits into Audio, Object, 2 and
            /// D, giving AUDIO_OBJECT_2_D, even though the path has no underscore between 2 and D.
            /// When turning a name back into a path, check the string, because the identifier does
            /// not preserve where the underscores were.
            /// </summary>
            public const string AUDIO_OBJECT_2_D = "Audio/AudioObject_2D";
            /// <summary>
            /// This differs from AUDIO_OBJECT_2_D only in one digit, in both the name and the path.
            /// Both are plain strings, so the compiler cannot catch one being passed where the
            /// other is meant; only the text tells them apart.
            /// </summary>
            public const string AUDIO_OBJECT_3_D = "Audio/AudioObject_3D";
            /// <summary>
            /// Character paths follow the shape
            /// Prefabs/Characters/LibraryGPCharacter&lt;Name&gt;/PackageCommon/Loadable/&lt;Asset&gt;,
            /// and the identifier keeps only &lt;Asset&gt;. If two libraries ever held assets with
            /// the same final segment, their identifiers would collide and one would need a
            /// different name. The ceiling and ground variants here differ only in that one word.
            /// </summary>
            public const string ARAKNIT_CEILING_ENEMY = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Loadable/Araknit_Ceiling_Enemy";
            public const string ARAKNIT_GROUND_ENEMY = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Loadable/Araknit_Ground_Enemy";
            /// <summary>
            /// The Bandit library folder holds more than character prefabs. CORK_PUFF_EFFECT,
            /// SHEPHERD_HOOK, SPARKBLASTER_PROP and several effects sit in the same folder, so the
            /// library a path lives in cannot be guessed from the identifier's prefix. Read the
            /// string to see where an asset is stored.
            /// </summary>
            public const string BANDIT_PC = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/Bandit_PC";
            public const string CORK_PUFF_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/Cork_Puff_Effect";
            /// <summary>
            /// "GhostWorld_Interact_Effect" shows both splitting rules together. The capital inside
            /// GhostWorld starts a new segment and the existing underscores stay single, giving
            /// GHOST_WORLD_INTERACT_EFFECT.
            /// </summary>
            public const string GHOST_WORLD_INTERACT_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/GhostWorld_Interact_Effect";
            /// <summary>
            /// PLAYER_DUMMY, PLAYER_LOOTABLE and PLAYER (under Prefabs/Core) are three separate
            /// paths in two folders. Sharing the PLAYER prefix does not make them variants of one
            /// asset, so choose by the path string.
            /// </summary>
            public const string PLAYER_DUMMY = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/PlayerDummy";
            public const string PLAYER_LOOTABLE = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/PlayerLootable";
            public const string SHEPHERD_HOOK = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/ShepherdHook";
            /// <summary>
            /// "SparkblasterProp" has capitals only at S and P, so it splits into two segments,
            /// SPARKBLASTER and PROP. Searching for SPARK_BLASTER finds nothing.
            /// </summary>
            public const string SPARKBLASTER_PROP = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/SparkblasterProp";
            public const string STUN_DAZE_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/Stun_Daze_Effect";
            public const string WAMTOR_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/Wamtor_Effect";
            public const string WISP_PICKUP_EFFECT = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Loadable/Wisp_Pickup_Effect";
            /// <summary>
            /// The Banker, Doc and Penny libraries add an extra Prefabs folder after Loadable,
            /// which the other character libraries do not have. Because of this, a path cannot be
            /// built from the library name with one template; the full string has to be stored, as
            /// it is here.
            /// </summary>
            public const string BANKER_NPC = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Loadable/Prefabs/Banker_NPC";
            public const string DOC_NPC = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Loadable/Prefabs/Doc_NPC";
            /// <summary>
            /// The _OLD suffix is part of the asset name in the path. ENEMY_FACELESS further down
            /// is a separate path under Prefabs/Enemies, so the two constants name different
            /// assets.
            /// </summary>
            public const string FACELESS_ENEMY_OLD = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Loadable/Faceless_Enemy_OLD";
            public const string FRENZY_ENEMY = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Loadable/Frenzy_Enemy";
            /// <summary>
            /// Word order flips between folders. The character library uses &lt;Name&gt;_Enemy
            /// while Prefabs/Enemies uses Enemy_&lt;Name&gt;, so GRIEVES_ENEMY and ENEMY_GRIEVES
            /// are two different paths and are not interchangeable.
            /// </summary>
            public const string GRIEVES_ENEMY = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Grieves_Enemy";
            public const string GRIEVES_RED_ENEMY = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Grieves_Red_Enemy";
            /// <summary>
            /// "Prop_GrievesPosed01" has no underscore before its digits, but the digit run still
            /// becomes its own segment: PROP_GRIEVES_POSED_01. Numbered names from one through four
            /// follow this pattern.
            /// </summary>
            public const string PROP_GRIEVES_POSED_01 = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Prop_GrievesPosed01";
            public const string PROP_GRIEVES_POSED_02 = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Prop_GrievesPosed02";
            public const string PROP_GRIEVES_POSED_03 = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Prop_GrievesPosed03";
            public const string PROP_GRIEVES_POSED_04 = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Loadable/Prop_GrievesPosed04";
            /// <summary>
            /// PENNY_NPC uses the same Loadable/Prefabs nesting as BANKER_NPC and DOC_NPC.
            /// </summary>
            public const string PENNY_NPC = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Loadable/Prefabs/Penny_NPC";
            /// <summary>
            /// The Puppets library has three depths. Eight entries sit directly in Loadable, then
            /// the BrokenPosed subfolder follows, then BrokenPosed/Still. Within this block, files
            /// in a folder come before that folder's subfolders, which is a useful guide when
            /// placing a new entry.
            /// </summary>
            public const string PUPPET_ARMLESS_ENEMY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Armless_Enemy";
            public const string PUPPET_HANGER_ENEMY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Hanger_Enemy";
            public const string PUPPET_HEAD = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Head";
            public const string PUPPET_LEGLESS_ENEMY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Legless_Enemy";
            /// <summary>
            /// "Pile01" splits into PILE and 01, so these three become PUPPET_PARTS_PILE_01 through
            /// _03. They are separate from the PROP_PUPPET_PILE_* entries in the common props
            /// library.
            /// </summary>
            public const string PUPPET_PARTS_PILE_01 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Parts_Pile01";
            public const string PUPPET_PARTS_PILE_02 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Parts_Pile02";
            public const string PUPPET_PARTS_PILE_03 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Parts_Pile03";
            public const string PUPPET_RIGHTY_ENEMY = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/Puppet_Righty_Enemy";
            /// <summary>
            /// These numbers start at 00, not 01: Dead runs 00 to 02, and Posed runs 00 to 10,
            /// which is eleven entries. A counter that starts at 1 would leave out the 00 asset.
            /// </summary>
            public const string PUPPET_DEAD_00 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Dead00";
            public const string PUPPET_DEAD_01 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Dead01";
            public const string PUPPET_DEAD_02 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Dead02";
            /// <summary>
            /// This is a puppet asset in the BrokenPosed folder. It is separate from the chain-loop
            /// props in the graveyard kit, even though the names overlap.
            /// </summary>
            public const string PUPPET_HANGING_FROM_CHAIN_LOOP = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_HangingFromChainLoop";
            public const string PUPPET_POSED_00 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed00";
            public const string PUPPET_POSED_01 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed01";
            public const string PUPPET_POSED_02 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed02";
            public const string PUPPET_POSED_03 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed03";
            public const string PUPPET_POSED_04 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed04";
            public const string PUPPET_POSED_05 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed05";
            public const string PUPPET_POSED_06 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed06";
            public const string PUPPET_POSED_07 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed07";
            public const string PUPPET_POSED_08 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed08";
            public const string PUPPET_POSED_09 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed09";
            /// <summary>
            /// Zero padding makes Posed10 sort after Posed09 as text. The Still series below has no
            /// padding, so a plain text sort of names built from it would put 10 before 2.
            /// </summary>
            public const string PUPPET_POSED_10 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed10";
            /// <summary>
            /// "Posed_RailingLooker1" mixes an underscore, camel case and a trailing unpadded
            /// digit, which gives POSED_RAILING_LOOKER_1. The two window variants that follow are
            /// built the same way, ending in _1 and _2.
            /// </summary>
            public const string PUPPET_POSED_RAILING_LOOKER_1 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed_RailingLooker1";
            public const string PUPPET_POSED_WINDOW_PEEKER_1 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed_WindowPeeker1";
            public const string PUPPET_POSED_WINDOW_PEEKER_2 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Posed_WindowPeeker2";
            public const string PUPPET_SWINGING = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_Swinging";
            public const string PUPPET_UPSIDE_DOWN = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Puppet_UpsideDown";
            /// <summary>
            /// This is one folder deeper, in BrokenPosed/Still, and numbered 1 to 7 without
            /// padding. The path holds the single digit, so building it with a two-digit format
            /// would produce a different string.
            /// </summary>
            public const string PUPPET_STILL_1 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still1";
            public const string PUPPET_STILL_2 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still2";
            public const string PUPPET_STILL_3 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still3";
            public const string PUPPET_STILL_4 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still4";
            public const string PUPPET_STILL_5 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still5";
            public const string PUPPET_STILL_6 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still6";
            public const string PUPPET_STILL_7 = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Loadable/BrokenPosed/Still/Puppet_Still7";
            /// <summary>
            /// An all-capital run such as NPC stays one segment, and the capitals in StaticAnim
            /// split it into STATIC_ANIM.
            /// </summary>
            public const string UNDERTAKER_NPC_STATIC_ANIM = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Loadable/Undertaker_NPC_StaticAnim";
            public const string UNDERTAKER_SWINGING = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Loadable/Undertaker_Swinging";
            /// <summary>
            /// Core paths sit directly under Prefabs/Core, with no library or PackageCommon layer.
            /// The string is therefore much shorter than the library-based paths.
            /// </summary>
            public const string GAME_CAMERA = "Prefabs/Core/GameCamera";
            public const string PLAYER = "Prefabs/Core/Player";
            /// <summary>
            /// The cutscene library folder is named LibraryCutscene01Intro, without the GP letters
            /// the character and environment libraries carry. Its asset name
            /// "Trigger_Cutscene01_Intro" splits its digits off as CUTSCENE_01_INTRO.
            /// </summary>
            public const string TRIGGER_CUTSCENE_01_INTRO = "Prefabs/Cutscenes/LibraryCutscene01Intro/PackageCommon/Loadable/Trigger_Cutscene01_Intro";
            /// <summary>
            /// The death scenes are keyed by the suffix after DeathScene_: Araknit, BigPuppet,
            /// Faceless, Grieves, MineCartWall, Puppet and Zombie. That set does not match the
            /// Enemy_ entries one to one. BIG_PUPPET and MINE_CART_WALL have no Enemy_ counterpart,
            /// and ARAKNIT_SMALL and ZOMBIE_INACTIVE have no death scene. Code that pairs them by
            /// name must handle both sides.
            /// </summary>
            public const string DEATH_SCENE_ARAKNIT = "Prefabs/Death/DeathScene_Araknit";
            public const string DEATH_SCENE_BIG_PUPPET = "Prefabs/Death/DeathScene_BigPuppet";
            public const string DEATH_SCENE_FACELESS = "Prefabs/Death/DeathScene_Faceless";
            public const string DEATH_SCENE_GRIEVES = "Prefabs/Death/DeathScene_Grieves";
            public const string DEATH_SCENE_MINE_CART_WALL = "Prefabs/Death/DeathScene_MineCartWall";
            public const string DEATH_SCENE_PUPPET = "Prefabs/Death/DeathScene_Puppet";
            public const string DEATH_SCENE_ZOMBIE = "Prefabs/Death/DeathScene_Zombie";
            /// <summary>
            /// "AraknitExplode" and "Faceless_Smoke" produce identifiers of the same shape,
            /// ARAKNIT_EXPLODE and FACELESS_SMOKE. Whether the path has an underscore cannot be
            /// read from the name.
            /// </summary>
            public const string ARAKNIT_EXPLODE = "Prefabs/Effects/AraknitExplode";
            public const string FACELESS_SMOKE = "Prefabs/Effects/Faceless_Smoke";
            public const string PUPPET_EXPLODE = "Prefabs/Effects/PuppetExplode";
            public const string ZOMBIE_EXPLODE = "Prefabs/Effects/ZombieExplode";
            /// <summary>
            /// The path of ENEMY_ARAKNIT is an exact text prefix of ENEMY_ARAKNIT_SMALL's path.
            /// Matching with StartsWith or Contains on the shorter string therefore also hits the
            /// longer one; compare with full equality instead.
            /// </summary>
            public const string ENEMY_ARAKNIT = "Prefabs/Enemies/Enemy_Araknit";
            public const string ENEMY_ARAKNIT_SMALL = "Prefabs/Enemies/Enemy_Araknit_Small";
            public const string ENEMY_FACELESS = "Prefabs/Enemies/Enemy_Faceless";
            public const string ENEMY_GRIEVES = "Prefabs/Enemies/Enemy_Grieves";
            public const string ENEMY_PUPPET = "Prefabs/Enemies/Enemy_Puppet";
            public const string ENEMY_ZOMBIE = "Prefabs/Enemies/Enemy_Zombie";
            /// <summary>
            /// ENEMY_ZOMBIE's path is likewise a text prefix of this one, so the same care with
            /// prefix matching applies.
            /// </summary>
            public const string ENEMY_ZOMBIE_INACTIVE = "Prefabs/Enemies/Enemy_Zombie_Inactive";
            /// <summary>
            /// This is the only entry in a subfolder under Prefabs/Enemies, at Enemies/Special. It
            /// is one level deeper than its neighbours.
            /// </summary>
            public const string ENEMY_PUPPET_TRAP_TUTORIAL = "Prefabs/Enemies/Special/Enemy_Puppet_TrapTutorial";
            /// <summary>
            /// The backstage kit block starts here. PROP_BANDIT_CASE is a text prefix of the _EMPTY
            /// and _NEW paths, so the prefix-matching caution from ENEMY_ARAKNIT applies to these
            /// three as well.
            /// </summary>
            public const string PROP_BANDIT_CASE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BanditCase";
            public const string PROP_BANDIT_CASE_EMPTY = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BanditCase_Empty";
            public const string PROP_BANDIT_CASE_NEW = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BanditCase_New";
            /// <summary>
            /// "VAR1" in capitals and "Var1" elsewhere both become VAR_1. The identifier loses the
            /// casing, so copy the path string exactly when one is needed.
            /// </summary>
            public const string PROP_BASE_END_CAP_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BaseEndCap_VAR1";
            public const string PROP_BASE_END_CAP_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BaseEndCap_VAR2";
            public const string PROP_BOARD_PILE_LARGE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoardPile_Large";
            public const string PROP_BOARD_PILE_MED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoardPile_Med";
            public const string PROP_BOARD_PILE_SMALL = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoardPile_Small";
            /// <summary>
            /// "BoltofCloth" has a lowercase "of", which does not start a new segment and so merges
            /// into the word before it, giving BOLTOF_CLOTH. A search for BOLT_OF finds none of
            /// these eight entries.
            /// </summary>
            public const string PROP_BOLTOF_CLOTH_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_01";
            public const string PROP_BOLTOF_CLOTH_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_02";
            public const string PROP_BOLTOF_CLOTH_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_03";
            public const string PROP_BOLTOF_CLOTH_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_04";
            public const string PROP_BOLTOF_CLOTH_05 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_05";
            public const string PROP_BOLTOF_CLOTH_06 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_06";
            public const string PROP_BOLTOF_CLOTH_07 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_07";
            public const string PROP_BOLTOF_CLOTH_08 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_BoltofCloth_08";
            public const string PROP_BROKEN_PLANK_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Broken_Plank_01";
            public const string PROP_BROKEN_PLANK_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Broken_Plank_02";
            public const string PROP_BROKEN_PLANK_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Broken_Plank_03";
            public const string PROP_BROKEN_PLANK_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Broken_Plank_04";
            public const string PROP_BUCKET = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Bucket";
            /// <summary>
            /// The backdrop names keep their path text as written. HIGHCANYON is one segment
            /// because "Highcanyon" has a single capital. STORMY_NIGHT_BACKUP ends in Backup where
            /// its neighbours end in Backdrop, because its path does.
            /// </summary>
            public const string PROP_CANVAS_CANYON_BACKDROP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_CanyonBackdrop";
            public const string PROP_CANVAS_FARM_BACKDROP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_FarmBackdrop";
            public const string PROP_CANVAS_HIGHCANYON_BACKDROP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_HighcanyonBackdrop";
            public const string PROP_CANVAS_STARY_PLANES_BACKDROP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_StaryPlanesBackdrop";
            public const string PROP_CANVAS_STORMY_NIGHT_BACKUP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_StormyNightBackup";
            public const string PROP_CANVAS_SUN_SET_BACKDROP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_SunSetBackdrop";
            /// <summary>
            /// Var1 through Var5 each have a plain entry and a _NoLegs entry, which gives ten
            /// paths. The plain path is a text prefix of its _NoLegs partner.
            /// </summary>
            public const string PROP_CANVAS_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var1";
            public const string PROP_CANVAS_VAR_1_NO_LEGS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var1_NoLegs";
            public const string PROP_CANVAS_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var2";
            public const string PROP_CANVAS_VAR_2_NO_LEGS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var2_NoLegs";
            public const string PROP_CANVAS_VAR_3 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var3";
            public const string PROP_CANVAS_VAR_3_NO_LEGS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var3_NoLegs";
            public const string PROP_CANVAS_VAR_4 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var4";
            public const string PROP_CANVAS_VAR_4_NO_LEGS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var4_NoLegs";
            public const string PROP_CANVAS_VAR_5 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var5";
            public const string PROP_CANVAS_VAR_5_NO_LEGS = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Canvas_Var5_NoLegs";
            public const string PROP_CARDBOARD_BOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_CardboardBox";
            /// <summary>
            /// The _NoObstacle spelling here matches PROP_OFFICE_DESK_NO_OBSTACLE. The town kit's
            /// general store shelves use _NoneObstacle instead, so a search for one spelling misses
            /// the other.
            /// </summary>
            public const string PROP_CARDBOARD_BOX_NO_OBSTACLE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_CardboardBox_NoObstacle";
            public const string PROP_CLOWN_SHOE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_ClownShoe";
            public const string PROP_CRATE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Crate";
            public const string PROP_CROOK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Crook";
            public const string PROP_CURTAINS_STAGE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Curtains_Stage";
            public const string PROP_DESK_DRAWER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_DeskDrawer";
            public const string PROP_DIRECTORS_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_DirectorsChair";
            /// <summary>
            /// PROP_GAMEPLAY_LADDER, PROP_LADDER and PROP_LADDER_CLOSED are three distinct assets.
            /// PROP_LADDER's path is a prefix of PROP_LADDER_CLOSED's path.
            /// </summary>
            public const string PROP_GAMEPLAY_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_GameplayLadder";
            public const string PROP_GARBAGE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Garbage";
            public const string PROP_HAMMER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Hammer";
            public const string PROP_LADDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Ladder";
            public const string PROP_LADDER_CLOSED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_LadderClosed";
            /// <summary>
            /// This block has four lantern variants: plain, Lit_NoChain, Lit_Swinging and Off.
            /// PROP_LANTERN's path is a prefix of the other three. The graveyard kit further down
            /// has its own PROP_GRAVEYARD_LANTERN_* paths in a different folder.
            /// </summary>
            public const string PROP_LANTERN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lantern";
            public const string PROP_LANTERN_LIT_NO_CHAIN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lantern_Lit_NoChain";
            public const string PROP_LANTERN_LIT_SWINGING = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lantern_Lit_Swinging";
            public const string PROP_LANTERN_OFF = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lantern_Off";
            public const string PROP_LIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Light";
            /// <summary>
            /// "Lightbulb" has a single capital, so it stays one segment, LIGHTBULB, while
            /// "LightFixture" splits into LIGHT_FIXTURE. Searching by LIGHT_ and LIGHTBULB gives
            /// different results.
            /// </summary>
            public const string PROP_LIGHTBULB_LIT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lightbulb_Lit";
            public const string PROP_LIGHTBULB_UNLIT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Lightbulb_Unlit";
            public const string PROP_LIGHT_FIXTURE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_LightFixture";
            /// <summary>
            /// "LightFixtureOFF" ends in an all-capital run and other lights end in "_Off". Both
            /// become _OFF, so the identifier hides the difference in the path.
            /// </summary>
            public const string PROP_LIGHT_FIXTURE_OFF = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_LightFixtureOFF";
            /// <summary>
            /// "Light_wSpotlight" has a lowercase w after the underscore. The underscore is
            /// dropped, the w joins the word before it, and the capital S starts the next segment,
            /// giving LIGHTW_SPOTLIGHT. PROP_GENERAL_STORE_CRATEW_COLLIDER follows the same
            /// pattern.
            /// </summary>
            public const string PROP_LIGHTW_SPOTLIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Light_wSpotlight";
            public const string PROP_OFFICE_DESK = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_OfficeDesk";
            public const string PROP_OFFICE_DESK_NO_OBSTACLE = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_OfficeDesk_NoObstacle";
            public const string PROP_OLD_CAMERA_FILM = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_OldCameraFilm";
            public const string PROP_PAINT_BRUSH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PaintBrush";
            /// <summary>
            /// "PaintBrushRed" has no underscore, but the capital R still splits off RED. Because
            /// "Paintcan" has one capital, the cans below are PAINTCAN_01 to _03, while
            /// "PaintRoller" becomes PAINT_ROLLER.
            /// </summary>
            public const string PROP_PAINT_BRUSH_RED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PaintBrushRed";
            public const string PROP_PAINTCAN_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Paintcan_01";
            public const string PROP_PAINTCAN_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Paintcan_02";
            public const string PROP_PAINTCAN_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Paintcan_03";
            public const string PROP_PAINT_ROLLER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PaintRoller";
            public const string PROP_PALLET_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Pallet_01";
            public const string PROP_PALLET_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Pallet_02";
            /// <summary>
            /// Word order follows each asset name as written: Pallet_Broken here but Broken_Plank
            /// above. Searching by PROP_BROKEN_ finds the planks but not these pallets.
            /// </summary>
            public const string PROP_PALLET_BROKEN_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Pallet_Broken_01";
            public const string PROP_PALLET_BROKEN_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Pallet_Broken_02";
            /// <summary>
            /// These eight puppet cases are numbered 01 to 08 with zero padding. They are separate
            /// from PROP_BANDIT_CASE, though both use Case in the name.
            /// </summary>
            public const string PROP_PUPPET_CASE_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_01";
            public const string PROP_PUPPET_CASE_02 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_02";
            public const string PROP_PUPPET_CASE_03 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_03";
            public const string PROP_PUPPET_CASE_04 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_04";
            public const string PROP_PUPPET_CASE_05 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_05";
            public const string PROP_PUPPET_CASE_06 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_06";
            public const string PROP_PUPPET_CASE_07 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_07";
            public const string PROP_PUPPET_CASE_08 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_PuppetCase_08";
            public const string PROP_RAILING_END_CAP_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_RailingEndCap_VAR1";
            public const string PROP_RAILING_END_CAP_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_RailingEndCap_VAR2";
            public const string PROP_RUBBER_CHICKEN = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_RubberChicken";
            /// <summary>
            /// The scaffolding entries share the PROP_SCAFFOLDING_ prefix, with broken variants
            /// VAR1 and VAR2 and pillar variants Corner and Straight. PROP_SCAFFOLDING_STRAIGHT and
            /// PROP_SCAFFOLDING_PILLAR_STRAIGHT are different paths.
            /// </summary>
            public const string PROP_SCAFFOLDING_BROKEN_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Broken_VAR1";
            public const string PROP_SCAFFOLDING_BROKEN_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Broken_VAR2";
            public const string PROP_SCAFFOLDING_CAP = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Cap";
            /// <summary>
            /// "Corner90" splits its digits like any numbered entry, giving CORNER_90. A digit
            /// segment in an identifier can therefore be part of the name itself and not only a
            /// variant counter.
            /// </summary>
            public const string PROP_SCAFFOLDING_CORNER_90 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Corner90";
            public const string PROP_SCAFFOLDING_PILLAR_CORNER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Pillar_Corner";
            public const string PROP_SCAFFOLDING_PILLAR_STRAIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Pillar_Straight";
            public const string PROP_SCAFFOLDING_STRAIGHT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Scaffolding_Straight";
            public const string PROP_SPINDLE_VAR_1 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Spindle_VAR1";
            public const string PROP_SPINDLE_VAR_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Spindle_VAR2";
            /// <summary>
            /// PROP_STAGE_FRONT lives in the backstage kit. PROP_STAGE_FRONT_EDGE and
            /// PROP_STAGE_FRONT_FLAT live in the common props kit, so similar identifiers here span
            /// two folders.
            /// </summary>
            public const string PROP_STAGE_FRONT = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_StageFront";
            public const string PROP_TOOLBOX = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Toolbox";
            public const string PROP_TRIPOD = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_Tripod";
            /// <summary>
            /// The scaled wall panel numbers are not consecutive: 01 to 04, 06, 07, 09, then 11 to
            /// 23. Code that formats a counter into this name would produce paths that no constant
            /// holds.
            /// </summary>
            public const string PROP_WALL_PANEL_01_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel01_Scaled";
            public const string PROP_WALL_PANEL_02_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel02_Scaled";
            public const string PROP_WALL_PANEL_03_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel03_Scaled";
            public const string PROP_WALL_PANEL_04_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel04_Scaled";
            public const string PROP_WALL_PANEL_06_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel06_Scaled";
            public const string PROP_WALL_PANEL_07_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel07_Scaled";
            public const string PROP_WALL_PANEL_09_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel09_Scaled";
            public const string PROP_WALL_PANEL_11_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel11_Scaled";
            public const string PROP_WALL_PANEL_12_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel12_Scaled";
            public const string PROP_WALL_PANEL_13_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel13_Scaled";
            public const string PROP_WALL_PANEL_14_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel14_Scaled";
            public const string PROP_WALL_PANEL_15_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel15_Scaled";
            public const string PROP_WALL_PANEL_16_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel16_Scaled";
            public const string PROP_WALL_PANEL_17_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel17_Scaled";
            public const string PROP_WALL_PANEL_18_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel18_Scaled";
            public const string PROP_WALL_PANEL_19_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel19_Scaled";
            public const string PROP_WALL_PANEL_20_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel20_Scaled";
            public const string PROP_WALL_PANEL_21_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel21_Scaled";
            public const string PROP_WALL_PANEL_22_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel22_Scaled";
            public const string PROP_WALL_PANEL_23_SCALED = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel23_Scaled";
            /// <summary>
            /// "Block_1x1_A" splits at the digits and keeps the lowercase x on the digit before it:
            /// 1, then X, then 1, then A, giving 1X_1_A. The Long1x2, Long1x4 and Long1x5 panels
            /// below come out as LONG_1X_2 and so on.
            /// </summary>
            public const string PROP_WALL_PANEL_GROUP_BLOCK_1X_1_A = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanelGroup_Block_1x1_A";
            /// <summary>
            /// "Prop_WallPanel_01" has an underscore before 01 and the scaled panels do not, yet
            /// both identifiers start PROP_WALL_PANEL_01. PROP_WALL_PANEL_01_LOW and
            /// PROP_WALL_PANEL_01_SCALED extend this name in different ways, so rebuilding a path
            /// from the identifier alone gives the wrong string.
            /// </summary>
            public const string PROP_WALL_PANEL_01 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_01";
            public const string PROP_WALL_PANEL_01_LOW = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_01_Low";
            public const string PROP_WALL_PANEL_LONG_1X_2 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_Long1x2";
            public const string PROP_WALL_PANEL_LONG_1X_4 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_Long1x4";
            public const string PROP_WALL_PANEL_LONG_1X_5 = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_Long1x5";
            public const string PROP_WALL_PANEL_PLACEHOLDER = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WallPanel_Placeholder";
            public const string PROP_WHEELED_CHAIR = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WheeledChair";
            public const string PROP_WORK_BENCH = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WorkBench";
            public const string PROP_WORK_BENCH_BIG = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Loadable/Prop_WorkBench_Big";
            /// <summary>
            /// The common props kit block starts here. This entry uses a Deco_ prefix where most
            /// neighbours use Prop_. PROP_STAGE_MAIN_M and _S in the town kit are different assets
            /// in another folder.
            /// </summary>
            public const string DECO_STAGE_MAIN = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Deco_StageMain";
            /// <summary>
            /// The plural "Cobwebs_" entries and the singular "Cobweb_" entries differ by one
            /// letter in both path and identifier. Sorted without regard to case, the plural sorts
            /// first because a letter sorts before the underscore.
            /// </summary>
            public const string PROP_COBWEBS_CORNER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobwebs_Corner";
            public const string PROP_COBWEBS_FLAT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobwebs_Flat";
            public const string PROP_COBWEBS_FLOOR = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobwebs_Floor";
            public const string PROP_COBWEB_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_01";
            public const string PROP_COBWEB_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_02";
            public const string PROP_COBWEB_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_03";
            public const string PROP_COBWEB_04 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_04";
            public const string PROP_COBWEB_05 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_05";
            public const string PROP_COBWEB_STRING_LONG = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_String_Long";
            public const string PROP_COBWEB_STRING_SHORT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cobweb_String_Short";
            /// <summary>
            /// Two paths spell the word "Coccoon" and five spell it "Cocoon", and each identifier
            /// copies its path. A search for COCOON finds only the five floor and hanging entries.
            /// </summary>
            public const string PROP_COCCOON_BIG = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Coccoon_Big";
            public const string PROP_COCCOON_WALL_SHORT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Coccoon_Wall_Short";
            public const string PROP_COCOON_FLOOR_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Floor_01";
            public const string PROP_COCOON_FLOOR_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Floor_02";
            public const string PROP_COCOON_HANGING_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Hanging_01";
            public const string PROP_COCOON_HANGING_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Hanging_02";
            public const string PROP_COCOON_HANGING_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Hanging_03";
            public const string PROP_COCOON_HANGING_04 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Hanging_04";
            public const string PROP_COCOON_HANGING_05 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cocoon_Hanging_05";
            public const string PROP_CUTTER_CLOAK_BLUE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cutter_Cloak_Blue";
            public const string PROP_CUTTER_CLOAK_RED = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Cutter_Cloak_Red";
            public const string PROP_DOCTOR_PEGBOARD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Doctor_Pegboard";
            public const string PROP_DROPPER_CLOAK_BACK = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Dropper_Cloak_Back";
            public const string PROP_DROPPER_CLOAK_FRONT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Dropper_Cloak_Front";
            public const string PROP_FLOOR_PLANKS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FloorPlanks";
            public const string PROP_FLOOR_PLANKS_END = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FloorPlanks_End";
            public const string PROP_FLOOR_PLANKS_FULL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FloorPlanks_Full";
            public const string PROP_FLOOR_PLANKS_HALF = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FloorPlanks_Half";
            public const string PROP_FLOWER_POT_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FlowerPot_01";
            public const string PROP_FLOWER_POT_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_FlowerPot_02";
            public const string PROP_FLOWER_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Flower_01";
            public const string PROP_FLOWER_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Flower_02";
            /// <summary>
            /// The single trailing capital in "GrievesX" becomes its own segment, giving GRIEVES_X.
            /// </summary>
            public const string PROP_GRIEVES_X = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_GrievesX";
            /// <summary>
            /// Some key names have an underscore after Key and some do not ("KeySilver" and
            /// "Key_Romeo"), but every identifier gets one. Five key names, Romeo, Silver,
            /// Skeleton, Toy and Wood, also appear among the Prop_Lock_ paths below; Rust appears
            /// only among the keys.
            /// </summary>
            public const string PROP_KEY_RUST = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_KeyRust";
            public const string PROP_KEY_SILVER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_KeySilver";
            public const string PROP_KEY_SKELETON = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_KeySkeleton";
            public const string PROP_KEY_ROMEO = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Key_Romeo";
            public const string PROP_KEY_TOY = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Key_Toy";
            public const string PROP_KEY_WOOD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Key_Wood";
            public const string PROP_LARGE_CURTAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_LargeCurtains";
            public const string PROP_LEVER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lever";
            /// <summary>
            /// LockChains, LockedDoor and LockSpikes sit between the keys and the Lock_ entries. A
            /// prefix search on PROP_LOCK_ also returns PROP_LOCK_CHAINS and PROP_LOCK_SPIKES, and
            /// the path prefix "Prop_Lock" matches LockedDoor too.
            /// </summary>
            public const string PROP_LOCK_CHAINS = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_LockChains";
            public const string PROP_LOCKED_DOOR_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_LockedDoor_01";
            public const string PROP_LOCKED_DOOR_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_LockedDoor_02";
            public const string PROP_LOCK_SPIKES = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_LockSpikes";
            public const string PROP_LOCK_ROMEO = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lock_Romeo";
            public const string PROP_LOCK_SILVER = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lock_Silver";
            public const string PROP_LOCK_SKELETON = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lock_Skeleton";
            public const string PROP_LOCK_TOY = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lock_Toy";
            public const string PROP_LOCK_WOOD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Lock_Wood";
            /// <summary>
            /// The path text "Prop_Mold" is a prefix of both "Prop_Mold_01" and
            /// "Prop_Moldy_Puppet". Prefix matching on the mold entries therefore also catches the
            /// moldy puppets. PROP_MOLDY_PUPPET is itself a prefix of the _NoHead path.
            /// </summary>
            public const string PROP_MOLDY_PUPPET = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Moldy_Puppet";
            public const string PROP_MOLDY_PUPPET_NO_HEAD = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Moldy_Puppet_NoHead";
            public const string PROP_MOLD_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Mold_01";
            public const string PROP_MOLD_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Mold_02";
            public const string PROP_MOLD_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Mold_03";
            public const string PROP_MOLD_04 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Mold_04";
            public const string PROP_PERFORMANCE_DOOR_ENTRANCE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PerformanceDoor_Entrance";
            public const string PROP_PERFORMANCE_DOOR_EXIT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PerformanceDoor_Exit";
            /// <summary>
            /// The large piles and the plain piles are each numbered 01 to 03.
            /// PROP_PUPPET_PILE_LARGE_01 and PROP_PUPPET_PILE_01 are different paths, even though
            /// their identifiers differ only by LARGE.
            /// </summary>
            public const string PROP_PUPPET_PILE_LARGE_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPileLarge_01";
            public const string PROP_PUPPET_PILE_LARGE_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPileLarge_02";
            public const string PROP_PUPPET_PILE_LARGE_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPileLarge_03";
            public const string PROP_PUPPET_PILE_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPile_01";
            public const string PROP_PUPPET_PILE_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPile_02";
            public const string PROP_PUPPET_PILE_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_PuppetPile_03";
            public const string PROP_SIDE_CURTAIN = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_SideCurtain";
            /// <summary>
            /// PROP_STAGE_ARROW's path is a text prefix of PROP_STAGE_ARROW_STAND's path.
            /// </summary>
            public const string PROP_STAGE_ARROW = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageArrow";
            public const string PROP_STAGE_ARROW_STAND = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageArrowStand";
            public const string PROP_STAGE_DOOR_LIGHT_LIT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageDoorLight_Lit";
            public const string PROP_STAGE_DOOR_LIGHT_OFF = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageDoorLight_Off";
            public const string PROP_STAGE_FRONT_EDGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageFront_Edge";
            public const string PROP_STAGE_FRONT_EDGE_NO_CLOTH = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageFront_EdgeNoCloth";
            public const string PROP_STAGE_FRONT_FLAT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageFront_Flat";
            /// <summary>
            /// The stage lights are numbered 01 to 04. They are separate from the lit and off stage
            /// door lights just above them.
            /// </summary>
            public const string PROP_STAGE_LIGHT_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageLight_01";
            public const string PROP_STAGE_LIGHT_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageLight_02";
            public const string PROP_STAGE_LIGHT_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageLight_03";
            public const string PROP_STAGE_LIGHT_04 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageLight_04";
            public const string PROP_STAGE_MIDDLE_PIECE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageMiddlePiece";
            public const string PROP_STAGE_SIDE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageSide";
            public const string PROP_STAGE_TOP = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageTop";
            public const string PROP_STAGE_TOP_EDGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_StageTop_Edge";
            public const string PROP_THREAD_01 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Thread_01";
            public const string PROP_THREAD_02 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Thread_02";
            public const string PROP_THREAD_03 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Thread_03";
            public const string PROP_TOP_CURTAIN = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_TopCurtain";
            public const string PROP_TOP_CURTAIN_EDGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_TopCurtain_Edge";
            public const string PROP_TOP_CURTAIN_SMALL = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_TopCurtain_Small";
            /// <summary>
            /// These wall pieces belong to the common props kit. The PROP_WALL_* entries in the
            /// town kit further down share the prefix but live in a different folder.
            /// </summary>
            public const string PROP_WALL_EDGE = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Wall_Edge";
            public const string PROP_WALL_SEGMENT = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Loadable/Prop_Wall_Segment";
            /// <summary>
            /// The exterior kit path has no PackageCommon folder and goes straight from the library
            /// to Loadable. Adding the usual PackageCommon/Loadable layer would produce a different
            /// string.
            /// </summary>
            public const string PROP_BROKEN_WAGON_01 = "Prefabs/Environments/LibraryGPExteriorKit/Loadable/Prop_BrokenWagon_01";
            public const string PROP_BROKEN_WAGON_02 = "Prefabs/Environments/LibraryGPExteriorKit/Loadable/Prop_BrokenWagon_02";
            public const string PROP_END_LEVEL_CURTAINS = "Prefabs/Environments/LibraryGPExteriorKit/Loadable/Prop_EndLevelCurtains";
            /// <summary>
            /// The fort kit also leaves out PackageCommon, like the exterior kit.
            /// </summary>
            public const string PROP_FORT_BOX_01 = "Prefabs/Environments/LibraryGPFortKit/Loadable/Prop_Fort_Box_01";
            public const string PROP_FORT_BOX_02 = "Prefabs/Environments/LibraryGPFortKit/Loadable/Prop_Fort_Box_02";
            public const string PROP_FORT_BOX_03 = "Prefabs/Environments/LibraryGPFortKit/Loadable/Prop_Fort_Box_03";
            /// <summary>
            /// The graveyard kit block starts with a Particles_ prefix. Identifiers here therefore
            /// begin PARTICLES_ and not PROP_, and a search for PROP_ alone misses them.
            /// </summary>
            public const string PARTICLES_CANDLE_FLAME_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Particles_CandleFlame_01";
            public const string PARTICLES_CANDLE_FLAME_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Particles_CandleFlame_02";
            public const string PROP_BANJO_BILL_TOMBSTONE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_BanjoBillTombstone";
            /// <summary>
            /// Each chain length and loop has a _Long partner whose suffix comes after the number,
            /// as in "ChainLoop_01_Long", giving PROP_CHAIN_LOOP_01_LONG. The shorter path is a
            /// text prefix of its long partner.
            /// </summary>
            public const string PROP_CHAIN_LENGTH = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLength";
            public const string PROP_CHAIN_LENGTH_LONG = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLength_Long";
            public const string PROP_CHAIN_LOOP_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLoop_01";
            public const string PROP_CHAIN_LOOP_01_LONG = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLoop_01_Long";
            public const string PROP_CHAIN_LOOP_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLoop_02";
            public const string PROP_CHAIN_LOOP_02_LONG = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_ChainLoop_02_Long";
            public const string PROP_CORRUGATED_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Corrugated_01";
            public const string PROP_CORRUGATED_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Corrugated_02";
            /// <summary>
            /// PROP_CROW_HANGING's path is a prefix of PROP_CROW_HANGING_FLYING's path, and
            /// PROP_CROW_SITTING is a third, separate asset.
            /// </summary>
            public const string PROP_CROW_HANGING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_CrowHanging";
            public const string PROP_CROW_HANGING_FLYING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_CrowHanging_Flying";
            public const string PROP_CROW_SITTING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_CrowSitting";
            public const string PROP_DIRT_MOUND_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_DirtMound_01";
            public const string PROP_DIRT_MOUND_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_DirtMound_02";
            public const string PROP_FOG_MACHINE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_FogMachine";
            public const string PROP_GRAVEYARD_ARCHWAY = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_GraveyardArchway";
            public const string PROP_GRAVEYARD_CANDLE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_GraveyardCandle_01";
            public const string PROP_GRAVEYARD_CANDLE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_GraveyardCandle_02";
            public const string PROP_GRAVEYARD_CANDLE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_GraveyardCandle_03";
            /// <summary>
            /// "Graveyard_Coffin" and "GraveyardCandle_01" both become PROP_GRAVEYARD_*. The
            /// identifier does not show whether the path separates the words with an underscore.
            /// </summary>
            public const string PROP_GRAVEYARD_COFFIN = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Coffin";
            public const string PROP_GRAVEYARD_HAND_TOMB = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_HandTomb";
            public const string PROP_GRAVEYARD_LANTERN_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Lantern_01";
            public const string PROP_GRAVEYARD_LANTERN_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Lantern_02";
            /// <summary>
            /// The lit, flickering lantern is its own path beside the two numbered graveyard
            /// lanterns. It is not a state of either of them.
            /// </summary>
            public const string PROP_GRAVEYARD_LANTERN_LIT_FLICKERING = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Lantern_Lit_Flickering";
            public const string PROP_GRAVEYARD_PILLAR = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Pillar";
            public const string PROP_GRAVEYARD_PILLAR_FENCE = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Graveyard_Pillar_Fence";
            public const string PROP_MAUSOLEUM_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Mausoleum_01";
            public const string PROP_MAUSOLEUM_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Mausoleum_02";
            public const string PROP_MAUSOLEUM_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Mausoleum_03";
            /// <summary>
            /// "NightskyBackdrop" has a single capital in Nightsky, so that word stays whole. The
            /// plain backdrop path is a text prefix of the Forest variant's path.
            /// </summary>
            public const string PROP_NIGHTSKY_BACKDROP = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_NightskyBackdrop";
            public const string PROP_NIGHTSKY_BACKDROP_FOREST = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_NightskyBackdropForest";
            public const string PROP_RUBBLE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Rubble_01";
            public const string PROP_RUBBLE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Rubble_02";
            public const string PROP_RUBBLE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Rubble_03";
            public const string PROP_RUBBLE_04 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Rubble_04";
            /// <summary>
            /// "StoneCutOut" splits at each capital, giving STONE_CUT_OUT.
            /// </summary>
            public const string PROP_STONE_CUT_OUT_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_StoneCutOut_01";
            public const string PROP_STONE_CUT_OUT_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_StoneCutOut_02";
            public const string PROP_STONE_CUT_OUT_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_StoneCutOut_03";
            /// <summary>
            /// The broken and whole tombstones are each numbered 01 to 04. PROP_TOMBSTONE_BROKEN_01
            /// and PROP_TOMBSTONE_01 are different assets.
            /// </summary>
            public const string PROP_TOMBSTONE_BROKEN_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_TombstoneBroken_01";
            public const string PROP_TOMBSTONE_BROKEN_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_TombstoneBroken_02";
            public const string PROP_TOMBSTONE_BROKEN_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_TombstoneBroken_03";
            public const string PROP_TOMBSTONE_BROKEN_04 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_TombstoneBroken_04";
            public const string PROP_TOMBSTONE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tombstone_01";
            public const string PROP_TOMBSTONE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tombstone_02";
            public const string PROP_TOMBSTONE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tombstone_03";
            public const string PROP_TOMBSTONE_04 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tombstone_04";
            public const string PROP_TREE_01 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tree_01";
            public const string PROP_TREE_02 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tree_02";
            public const string PROP_TREE_03 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Loadable/Prop_Tree_03";
            /// <summary>
            /// This is the only entry in the LibraryGPJumpScares library. "JumpScareTest" splits
            /// into JUMP_SCARE_TEST.
            /// </summary>
            public const string JUMP_SCARE_TEST = "Prefabs/Environments/LibraryGPJumpScares/PackageCommon/Loadable/JumpScareTest";
            /// <summary>
            /// The town kit block starts here and runs to PROP_WINDOW_VAR_2.
            /// </summary>
            public const string PROP_BAG_OF_GOODS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_BagOfGoods_01";
            public const string PROP_BAG_OF_GOODS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_BagOfGoods_02";
            /// <summary>
            /// Bank, Doctor and SheriffOffice buildings have Front, Left and Right pieces.
            /// Courthouse, GeneralStore and Hotel have Front and Side pieces instead. Code that
            /// loads building sides by a fixed set of suffixes has to allow for both shapes.
            /// </summary>
            public const string PROP_BANK_COUNTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Counter";
            public const string PROP_BANK_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Front";
            public const string PROP_BANK_LEFT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Left";
            public const string PROP_BANK_RIGHT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Right";
            public const string PROP_BANK_SAFE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Safe";
            public const string PROP_BANK_VAULT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bank_Vault";
            public const string PROP_BARREL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Barrel";
            public const string PROP_BENCH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Bench";
            /// <summary>
            /// The eight book variants are numbered 1 to 8 without zero padding. They still sort
            /// correctly as text because none of them has two digits.
            /// </summary>
            public const string PROP_BOOK_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var1";
            public const string PROP_BOOK_VAR_2 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var2";
            public const string PROP_BOOK_VAR_3 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var3";
            public const string PROP_BOOK_VAR_4 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var4";
            public const string PROP_BOOK_VAR_5 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var5";
            public const string PROP_BOOK_VAR_6 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var6";
            public const string PROP_BOOK_VAR_7 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var7";
            public const string PROP_BOOK_VAR_8 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Book_Var8";
            public const string PROP_CACTUS_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Cactus_01";
            public const string PROP_CACTUS_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Cactus_02";
            public const string PROP_CACTUS_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Cactus_03";
            /// <summary>
            /// The cash piles and coin piles are each numbered 01 to 03.
            /// </summary>
            public const string PROP_CASH_PILE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CashPile_01";
            public const string PROP_CASH_PILE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CashPile_02";
            public const string PROP_CASH_PILE_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CashPile_03";
            public const string PROP_CATTLE_HORN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CattleHorn";
            public const string PROP_CATTLE_SKULL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CattleSkull";
            public const string PROP_COIN_PILE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CoinPile_01";
            public const string PROP_COIN_PILE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CoinPile_02";
            public const string PROP_COIN_PILE_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_CoinPile_03";
            public const string PROP_COURTHOUSE_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Courthouse_Front";
            public const string PROP_COURTHOUSE_SIDE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Courthouse_Side";
            public const string PROP_CURTAIN_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Curtain_Var1";
            /// <summary>
            /// The path here spells "Deynamite", while PROP_DYNAMITE_BOX and PROP_DYNAMITE_STICK
            /// spell "Dynamite". Each identifier copies its own path, so a search for DYNAMITE does
            /// not find this entry.
            /// </summary>
            public const string PROP_DEYNAMITE_BOX_DETONATOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_DeynamiteBoxDetonator";
            /// <summary>
            /// The doctor set mixes building pieces (Front, Left, Right) with furniture and props
            /// under one PROP_DOCTOR_ prefix. PROP_DOCTOR_BOOKSHELF's path is a prefix of
            /// PROP_DOCTOR_BOOKSHELF_BOOKS's path.
            /// </summary>
            public const string PROP_DOCTOR_BAG = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Bag";
            public const string PROP_DOCTOR_BOOKSHELF = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Bookshelf";
            public const string PROP_DOCTOR_BOOKSHELF_BOOKS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Bookshelf_Books";
            public const string PROP_DOCTOR_CURTAIN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Curtain";
            public const string PROP_DOCTOR_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Front";
            public const string PROP_DOCTOR_LEECHES = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Leeches";
            public const string PROP_DOCTOR_LEFT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Left";
            public const string PROP_DOCTOR_RIGHT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_Right";
            public const string PROP_DOCTOR_SEWING_MACHINE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_SewingMachine";
            public const string PROP_DOCTOR_SKELETON_STAND = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_SkeletonStand";
            public const string PROP_DOCTOR_WORK_BENCH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Doctor_WorkBench";
            public const string PROP_DYNAMITE_BOX = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_DynamiteBox";
            public const string PROP_DYNAMITE_STICK = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_DynamiteStick";
            public const string PROP_FENCE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Fence_01";
            public const string PROP_FENCE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Fence_02";
            public const string PROP_FENCE_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Fence_03";
            /// <summary>
            /// "FireWood" has a capital W, so it splits into FIRE_WOOD.
            /// </summary>
            public const string PROP_FIRE_WOOD_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_FireWood_01";
            public const string PROP_FIRE_WOOD_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_FireWood_02";
            /// <summary>
            /// The general store block shares the PROP_GENERAL_STORE_ prefix for many kinds of
            /// asset: bottles 01 to 06, cabinets, tools 01 to 05, shelves, yarn and more. The
            /// barrel here is a different path from PROP_BARREL above.
            /// </summary>
            public const string PROP_GENERAL_STORE_BARREL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Barrel";
            public const string PROP_GENERAL_STORE_BOTTLE_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_01";
            public const string PROP_GENERAL_STORE_BOTTLE_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_02";
            public const string PROP_GENERAL_STORE_BOTTLE_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_03";
            public const string PROP_GENERAL_STORE_BOTTLE_04 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_04";
            public const string PROP_GENERAL_STORE_BOTTLE_05 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_05";
            public const string PROP_GENERAL_STORE_BOTTLE_06 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Bottle_06";
            public const string PROP_GENERAL_STORE_CABINET_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Cabinet_01";
            public const string PROP_GENERAL_STORE_CABINET_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Cabinet_02";
            public const string PROP_GENERAL_STORE_COUNTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Counter";
            public const string PROP_GENERAL_STORE_CRATE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Crate";
            /// <summary>
            /// The same lowercase-w rule as PROP_LIGHTW_SPOTLIGHT applies here: "Crate_wCollider"
            /// becomes CRATEW_COLLIDER. PROP_GENERAL_STORE_CRATE's path is a prefix of this one.
            /// </summary>
            public const string PROP_GENERAL_STORE_CRATEW_COLLIDER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Crate_wCollider";
            public const string PROP_GENERAL_STORE_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Front";
            public const string PROP_GENERAL_STORE_REGISTER = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Register";
            public const string PROP_GENERAL_STORE_SHELF_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Shelf_01";
            /// <summary>
            /// This shelf uses "_NoneObstacle", while the backstage kit uses "_NoObstacle". The
            /// identifiers copy the paths, so NONE_OBSTACLE and NO_OBSTACLE have to be searched
            /// separately.
            /// </summary>
            public const string PROP_GENERAL_STORE_SHELF_01_NONE_OBSTACLE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Shelf_01_NoneObstacle";
            public const string PROP_GENERAL_STORE_SHELF_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Shelf_02";
            public const string PROP_GENERAL_STORE_SHELF_02_NONE_OBSTACLE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Shelf_02_NoneObstacle";
            public const string PROP_GENERAL_STORE_SIDE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Side";
            public const string PROP_GENERAL_STORE_TOOL_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Tool_01";
            public const string PROP_GENERAL_STORE_TOOL_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Tool_02";
            public const string PROP_GENERAL_STORE_TOOL_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Tool_03";
            public const string PROP_GENERAL_STORE_TOOL_04 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Tool_04";
            public const string PROP_GENERAL_STORE_TOOL_05 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Tool_05";
            public const string PROP_GENERAL_STORE_WEAPON_CASE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_WeaponCase";
            public const string PROP_GENERAL_STORE_WINDOW = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Window";
            public const string PROP_GENERAL_STORE_YARN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_Yarn";
            /// <summary>
            /// The yarn bucket colours are separate paths. PROP_GENERAL_STORE_YARN is a text prefix
            /// of all three bucket paths.
            /// </summary>
            public const string PROP_GENERAL_STORE_YARN_BUCKET_BLUE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_YarnBucket_Blue";
            public const string PROP_GENERAL_STORE_YARN_BUCKET_GREEN = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_YarnBucket_Green";
            public const string PROP_GENERAL_STORE_YARN_BUCKET_RED = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_GeneralStore_YarnBucket_Red";
            public const string PROP_HAY_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Hay_01";
            public const string PROP_HAY_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Hay_02";
            public const string PROP_HOTEL_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Hotel_Front";
            public const string PROP_HOTEL_SIDE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Hotel_Side";
            /// <summary>
            /// "MineCart" splits into MINE_CART here. Some room names below spell it "Minecart" as
            /// one segment, so their identifiers use MINECART.
            /// </summary>
            public const string PROP_MINE_CART = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MineCart";
            /// <summary>
            /// There are four closed money bags and two open ones, each with its own zero-padded
            /// counter.
            /// </summary>
            public const string PROP_MONEY_BAG_CLOSED_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagClosed_01";
            public const string PROP_MONEY_BAG_CLOSED_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagClosed_02";
            public const string PROP_MONEY_BAG_CLOSED_03 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagClosed_03";
            public const string PROP_MONEY_BAG_CLOSED_04 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagClosed_04";
            public const string PROP_MONEY_BAG_OPEN_01 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagOpen_01";
            public const string PROP_MONEY_BAG_OPEN_02 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_MoneyBagOpen_02";
            /// <summary>
            /// "PennysWeaponCase" gives PENNYS_WEAPON_CASE. It is a separate asset from
            /// PROP_GENERAL_STORE_WEAPON_CASE.
            /// </summary>
            public const string PROP_PENNYS_WEAPON_CASE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_PennysWeaponCase";
            public const string PROP_PEW = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Pew";
            public const string PROP_PHONOGRAPH = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Phonograph";
            public const string PROP_SHERIFF_OFFICE_FRONT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_SheriffOffice_Front";
            public const string PROP_SHERIFF_OFFICE_LEFT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_SheriffOffice_Left";
            public const string PROP_SHERIFF_OFFICE_RIGHT = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_SheriffOffice_Right";
            public const string PROP_SHOVEL = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Shovel";
            public const string PROP_SIGN_SHOWDOWN_VALLEY = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Sign_ShowdownValley";
            /// <summary>
            /// A single trailing capital after an underscore becomes its own segment, giving MAIN_M
            /// and MAIN_S. The two differ only in that last letter.
            /// </summary>
            public const string PROP_STAGE_MAIN_M = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_StageMain_M";
            public const string PROP_STAGE_MAIN_S = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_StageMain_S";
            public const string PROP_TOWN_DOOR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_TownDoor";
            public const string PROP_WALL_BRACE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Brace";
            public const string PROP_WALL_BRACE_LARGE = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Brace_Large";
            /// <summary>
            /// The diagonal walls are numbered 1 and 2, and the plain walls 1 to 8, all without
            /// padding. The town kit's PROP_WALL_* entries share the prefix with the common props
            /// kit's PROP_WALL_EDGE and PROP_WALL_SEGMENT.
            /// </summary>
            public const string PROP_WALL_DIAGONAL_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Diagonal_Var1";
            public const string PROP_WALL_DIAGONAL_VAR_2 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Diagonal_Var2";
            public const string PROP_WALL_PILLAR = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Pillar";
            public const string PROP_WALL_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var1";
            public const string PROP_WALL_VAR_2 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var2";
            public const string PROP_WALL_VAR_3 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var3";
            public const string PROP_WALL_VAR_4 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var4";
            public const string PROP_WALL_VAR_5 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var5";
            public const string PROP_WALL_VAR_6 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var6";
            public const string PROP_WALL_VAR_7 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var7";
            public const string PROP_WALL_VAR_8 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_Var8";
            /// <summary>
            /// The path holds a literal space in "With Windows", and the identifier turns it into
            /// an underscore. Any code that splits, trims or builds these strings around whitespace
            /// has to keep the space, or it will name a different path.
            /// </summary>
            public const string PROP_WALL_WITH_WINDOWS = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Wall_With Windows";
            public const string PROP_WINDOW_VAR_1 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Window_Var1";
            public const string PROP_WINDOW_VAR_2 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Loadable/Prop_Window_Var2";
            /// <summary>
            /// The gameplay library repeats the extra Loadable/Prefabs nesting seen in the Banker,
            /// Doc and Penny libraries.
            /// </summary>
            public const string MOVEMENT_MARKER = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Prefabs/MovementMarker";
            public const string PUPPET_STRING_CONTENT = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Prefabs/PuppetStringContent";
            public const string STUN_PARTICLES = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Prefabs/StunParticles";
            /// <summary>
            /// PROJECTILE_FIREWORK's path is a text prefix of PROJECTILE_FIREWORK_EXPLOSION's path,
            /// so compare with full equality.
            /// </summary>
            public const string PROJECTILE_FIREWORK = "Prefabs/Projectiles/Projectile_Firework";
            public const string PROJECTILE_FIREWORK_EXPLOSION = "Prefabs/Projectiles/Projectile_FireworkExplosion";
            /// <summary>
            /// Although its name starts with ROOM_, this path is under Prefabs/Title and not the
            /// top-level Rooms folder used by the numbered rooms below.
            /// </summary>
            public const string ROOM_TITLE_PAGE = "Prefabs/Title/Room_TitlePage";
            public const string TRAP_STEEL = "Prefabs/Traps/Trap_Steel";
            /// <summary>
            /// The brackets and the space in "[UI Manager]" are literal characters of the path, and
            /// the identifier drops them. UI_MANAGER cannot be turned back into the path by
            /// changing case alone.
            /// </summary>
            public const string UI_MANAGER = "Prefabs/UI/[UI Manager]";
            /// <summary>
            /// UI paths sit in subfolders of Prefabs/UI: Blockers, HUD, Modals, Subtitles and
            /// Views. The folder is part of each string, so moving an entry to another subfolder
            /// means changing its value.
            /// </summary>
            public const string GAME_BLOCKER_CONTROLLER = "Prefabs/UI/Blockers/GameBlockerController";
            /// <summary>
            /// An all-capital run followed by a capitalised word splits before the word, so
            /// "HUDController" becomes HUD_CONTROLLER.
            /// </summary>
            public const string HUD_CONTROLLER = "Prefabs/UI/HUD/HUDController";
            /// <summary>
            /// Every entry in the Modals folder ends in ModalController except
            /// GenericPromptController. Code that picks modals by that suffix would leave that one
            /// out.
            /// </summary>
            public const string AREA_MODAL_CONTROLLER = "Prefabs/UI/Modals/AreaModalController";
            public const string COLLECTABLE_MODAL_CONTROLLER = "Prefabs/UI/Modals/CollectableModalController";
            public const string CREDITS_MODAL_CONTROLLER = "Prefabs/UI/Modals/CreditsModalController";
            public const string FINALE_UNLOCK_MODAL_CONTROLLER = "Prefabs/UI/Modals/FinaleUnlockModalController";
            public const string GENERIC_PROMPT_CONTROLLER = "Prefabs/UI/Modals/GenericPromptController";
            public const string HEALTH_MODAL_CONTROLLER = "Prefabs/UI/Modals/HealthModalController";
            public const string MINE_CART_SKIP_MODAL_CONTROLLER = "Prefabs/UI/Modals/MineCartSkipModalController";
            public const string NOTE_MODAL_CONTROLLER = "Prefabs/UI/Modals/NoteModalController";
            public const string OPTIONS_MODAL_CONTROLLER = "Prefabs/UI/Modals/OptionsModalController";
            public const string PAUSE_MODAL_CONTROLLER = "Prefabs/UI/Modals/PauseModalController";
            public const string TITLE_MODAL_CONTROLLER = "Prefabs/UI/Modals/TitleModalController";
            public const string TOAST_MODAL_CONTROLLER = "Prefabs/UI/Modals/ToastModalController";
            public const string WANTED_MODAL_CONTROLLER = "Prefabs/UI/Modals/WantedModalController";
            public const string SUBTITLE_CONTROLLER = "Prefabs/UI/Subtitles/SubtitleController";
            /// <summary>
            /// FINALE_VIEW_CONTROLLER is a view and FINALE_UNLOCK_MODAL_CONTROLLER is a modal. They
            /// share a word but live in different folders under different suffixes.
            /// </summary>
            public const string FINALE_VIEW_CONTROLLER = "Prefabs/UI/Views/FinaleViewController";
            /// <summary>
            /// "KBSplashViewController" splits its leading capital run from Splash, giving
            /// KB_SPLASH_VIEW_CONTROLLER. SPLASH_SCREEN_VIEW_CONTROLLER is a separate path in the
            /// same folder.
            /// </summary>
            public const string KB_SPLASH_VIEW_CONTROLLER = "Prefabs/UI/Views/KBSplashViewController";
            /// <summary>
            /// The capital L in "PreLoader" splits it, giving PRE_LOADER.
            /// </summary>
            public const string PRE_LOADER_VIEW_CONTROLLER = "Prefabs/UI/Views/PreLoaderViewController";
            public const string SPLASH_SCREEN_VIEW_CONTROLLER = "Prefabs/UI/Views/SplashScreenViewController";
            public const string STAGE_LOADER_VIEW_CONTROLLER = "Prefabs/UI/Views/StageLoaderViewController";
            public const string TITLE_VIEW_CONTROLLER = "Prefabs/UI/Views/TitleViewController";
            /// <summary>
            /// Rooms live in a top-level Rooms folder, outside Prefabs. They are numbered 01 to 68
            /// with no gaps and with two-digit padding, and each identifier keeps the number from
            /// its path.
            /// </summary>
            public const string ROOM_01_BANDIT_WAKE_UP = "Rooms/Room_01_BanditWakeUp";
            public const string ROOM_02_BANDIT_POP_PISTOL = "Rooms/Room_02_BanditPopPistol";
            public const string ROOM_03_AUDIENCE_SHADOWS = "Rooms/Room_03_AudienceShadows";
            /// <summary>
            /// The identifier copies its path's spelling "Toturial", so a search for TUTORIAL finds
            /// ENEMY_PUPPET_TRAP_TUTORIAL but not this room.
            /// </summary>
            public const string ROOM_04_CORK_SHOT_TOTURIAL = "Rooms/Room_04_CorkShotToturial";
            public const string ROOM_05_HALLWAY_JUMPSCARE = "Rooms/Room_05_HallwayJumpscare";
            public const string ROOM_06_BANDIT_SHOW = "Rooms/Room_06_BanditShow";
            public const string ROOM_07_FIRST_ENCOUNTER = "Rooms/Room_07_FirstEncounter";
            public const string ROOM_08_FIRST_LOCK_AND_BANK = "Rooms/Room_08_FirstLockAndBank";
            public const string ROOM_09_FUNERAL_ROOM_WITH_KEY_AND_GRIEVES = "Rooms/Room_09_FuneralRoomWithKeyAndGrieves";
            public const string ROOM_10_FIRST_NOTE = "Rooms/Room_10_FirstNote";
            /// <summary>
            /// A lowercase letter after an underscore joins the word before it, so
            /// "DarkHallVertical_a" becomes DARK_HALL_VERTICALA. The same applies to every _a, _b,
            /// _c and _d room.
            /// </summary>
            public const string ROOM_11_DARK_HALL_VERTICALA = "Rooms/Room_11_DarkHallVertical_a";
            public const string ROOM_12_DARK_HALL_VERTICALB = "Rooms/Room_12_DarkHallVertical_b";
            /// <summary>
            /// ROOM_13_OFFICE_ROOMA and ROOM_28_OFFICE_ROOMB are variants a and b of one name, but
            /// they are fifteen room numbers apart.
            /// </summary>
            public const string ROOM_13_OFFICE_ROOMA = "Rooms/Room_13_OfficeRoom_a";
            public const string ROOM_14_FIRST_QUEST_ROOM = "Rooms/Room_14_FirstQuestRoom";
            public const string ROOM_15_THE_DEAD_END_HALL = "Rooms/Room_15_TheDeadEndHall";
            public const string ROOM_16_INTO_THE_WILD_DOOR_HALL = "Rooms/Room_16_IntoTheWildDoorHall";
            public const string ROOM_17_WILD_ATMOSPHERE = "Rooms/Room_17_WildAtmosphere";
            /// <summary>
            /// The patrol letters do not follow room order. Grieves a and b are 18 and 20, and
            /// Puppet b, a, c, d are 19, 21, 37 and 40. Use the room number, not the letter, to
            /// reason about sequence.
            /// </summary>
            public const string ROOM_18_GRIEVES_PATROLA = "Rooms/Room_18_GrievesPatrol_a";
            public const string ROOM_19_PUPPET_PATROLB = "Rooms/Room_19_PuppetPatrol_b";
            public const string ROOM_20_GRIEVES_PATROLB = "Rooms/Room_20_GrievesPatrol_b";
            public const string ROOM_21_PUPPET_PATROLA = "Rooms/Room_21_PuppetPatrol_a";
            public const string ROOM_22_TRAVEL_HALLA = "Rooms/Room_22_TravelHall_a";
            public const string ROOM_23_CAMPFIRE = "Rooms/Room_23_Campfire";
            public const string ROOM_24_FIRST_DOC = "Rooms/Room_24_FirstDoc";
            public const string ROOM_25_PENNY_ENCOUNTER = "Rooms/Room_25_PennyEncounter";
            public const string ROOM_26_SECOND_KEY = "Rooms/Room_26_SecondKey";
            public const string ROOM_27_LANTERN_COUPLE = "Rooms/Room_27_LanternCouple";
            public const string ROOM_28_OFFICE_ROOMB = "Rooms/Room_28_OfficeRoom_b";
            public const string ROOM_29_MINE_ENTRY = "Rooms/Room_29_MineEntry";
            public const string ROOM_30_DARK_VERTICAL_HALLC = "Rooms/Room_30_DarkVerticalHall_c";
            public const string ROOM_31_MINE_LOBBY = "Rooms/Room_31_MineLobby";
            /// <summary>
            /// The door puzzle is room 32 and its clue is room 36. Only the path strings link them;
            /// the identifiers share only the words DOOR_PUZZLE.
            /// </summary>
            public const string ROOM_32_DOOR_PUZZLE = "Rooms/Room_32_DoorPuzzle";
            public const string ROOM_33_CHASE_ROOMA = "Rooms/Room_33_ChaseRoom_a";
            public const string ROOM_34_CHASE_ROOMB = "Rooms/Room_34_ChaseRoom_b";
            public const string ROOM_35_PENNY_POSTER = "Rooms/Room_35_PennyPoster";
            public const string ROOM_36_DOOR_PUZZLE_CLUE = "Rooms/Room_36_DoorPuzzleClue";
            public const string ROOM_37_PUPPET_PATROLC = "Rooms/Room_37_PuppetPatrol_c";
            public const string ROOM_38_PENNY_DEAD_END = "Rooms/Room_38_PennyDeadEnd";
            public const string ROOM_39_TRAP_INTRO = "Rooms/Room_39_TrapIntro";
            public const string ROOM_40_PUPPET_PATROLD = "Rooms/Room_40_PuppetPatrol_d";
            /// <summary>
            /// "MinecartEntrance" and "MinecartEnding" give MINECART_*, while "MineCart_a" to "_d"
            /// give MINE_CARTA to MINE_CARTD. A search for MINE_CART misses rooms 41 and 46.
            /// </summary>
            public const string ROOM_41_MINECART_ENTRANCE = "Rooms/Room_41_MinecartEntrance";
            public const string ROOM_42_MINE_CARTA = "Rooms/Room_42_MineCart_a";
            public const string ROOM_43_MINE_CARTB = "Rooms/Room_43_MineCart_b";
            public const string ROOM_44_MINE_CARTC = "Rooms/Room_44_MineCart_c";
            public const string ROOM_45_MINE_CARTD = "Rooms/Room_45_MineCart_d";
            public const string ROOM_46_MINECART_ENDING = "Rooms/Room_46_MinecartEnding";
            /// <summary>
            /// The lowercase "to" in "HalltoDaylight" merges with the word before it, giving
            /// HALLTO_DAYLIGHT.
            /// </summary>
            public const string ROOM_47_HALLTO_DAYLIGHT = "Rooms/Room_47_HalltoDaylight";
            public const string ROOM_48_MINE_EXIT = "Rooms/Room_48_MineExit";
            public const string ROOM_49_GRAVEYARD_GATE = "Rooms/Room_49_GraveyardGate";
            public const string ROOM_50_UNDERTAKER_HOUSE = "Rooms/Room_50_UndertakerHouse";
            public const string ROOM_51_GRAVEYARD_HUB = "Rooms/Room_51_GraveyardHub";
            public const string ROOM_52_GRAVESA = "Rooms/Room_52_Graves_a";
            public const string ROOM_53_GRAVESB = "Rooms/Room_53_Graves_b";
            public const string ROOM_54_BANJO_BILL_GRAVE = "Rooms/Room_54_BanjoBillGrave";
            public const string ROOM_55_ARAKNIT_ENTRANCE = "Rooms/Room_55_AraknitEntrance";
            public const string ROOM_56_ARAKNIT_HALLWAY = "Rooms/Room_56_AraknitHallway";
            /// <summary>
            /// "AraknitsPatrol" keeps the plural s, so these are ARAKNITS_PATROLA and _B.
            /// ROOM_56_ARAKNIT_HALLWAY and ROOM_55_ARAKNIT_ENTRANCE use the singular.
            /// </summary>
            public const string ROOM_57_ARAKNITS_PATROLA = "Rooms/Room_57_AraknitsPatrol_a";
            public const string ROOM_58_ARAKNITS_PATROLB = "Rooms/Room_58_AraknitsPatrol_b";
            public const string ROOM_59_SKELETON_KEY_ROOM = "Rooms/Room_59_SkeletonKeyRoom";
            public const string ROOM_60_LOCKED_HALL = "Rooms/Room_60_LockedHall";
            public const string ROOM_61_BACKSTAGE = "Rooms/Room_61_Backstage";
            /// <summary>
            /// ROOM_62_FINALE is not the highest number; numbering continues to ROOM_68. Code that
            /// treats the largest number as the finale room would select room 68.
            /// </summary>
            public const string ROOM_62_FINALE = "Rooms/Room_62_Finale";
            public const string ROOM_63_BANDITS_HIDEOUT = "Rooms/Room_63_BanditsHideout";
            public const string ROOM_64_KEYMANS_DEN = "Rooms/Room_64_KeymansDen";
            /// <summary>
            /// "CorkshotRepair" and "CorkshotColiseum" have one capital, so they give CORKSHOT.
            /// Room 04's "CorkShot" gives CORK_SHOT, so both spellings are needed to find every
            /// cork shot room.
            /// </summary>
            public const string ROOM_65_CORKSHOT_REPAIR = "Rooms/Room_65_CorkshotRepair";
            public const string ROOM_66_CORKSHOT_COLISEUM = "Rooms/Room_66_CorkshotColiseum";
            public const string ROOM_67_CHASE_WARNING = "Rooms/Room_67_ChaseWarning";
            /// <summary>
            /// This is the last room and the last entry. A new room added after it as ROOM_69 keeps
            /// the 01 to 68 sequence free of gaps.
            /// </summary>
            public const string ROOM_68_MINE_MADNESS = "Rooms/Room_68_MineMadness";
        }
    }
}
