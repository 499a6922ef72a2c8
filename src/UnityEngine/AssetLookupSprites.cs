/*
 * Holds compile-time string constants that name asset paths. Each is reached as
 * AssetLookup.Sprites.Lookup.NAME with no instance or setup, since a const belongs to its type.
 * Every value is relative, starts with Prefabs/, uses forward slashes, carries no file extension,
 * and runs from a kit or character folder down to one file name. Entries are grouped by folder:
 * characters first, then environment kits, then gameplay textures. Nothing here reads, loads or
 * checks a path, so a value is only useful if it matches the file's real location character for
 * character.
 */
using UnityEngine;

namespace UnityEngine
{
    public static partial class AssetLookup
    {
        public static partial class Sprites
        {
            public partial class Lookup
            {
                /// <summary>
                /// Each name follows the last path segment, not the folders: Diffuse_Araknit
                /// becomes DIFFUSE_ARAKNIT, uppercased, with an underscore wherever a new word
                /// starts. A C# const string is copied into each place that uses it when that code
                /// is compiled. Changing this value therefore means rebuilding every assembly that
                /// reads it, or that assembly keeps the old path.
                /// </summary>
                public const string DIFFUSE_ARAKNIT                                   = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Diffuse_Araknit";
                /// <summary>
                /// The diffuse, normals and spec paths of one character share everything up to
                /// Textures/ and differ only in the file name. Moving the character's folder means
                /// editing all three values; none of them is built from another.
                /// </summary>
                public const string NORMALS_ARAKNIT                                   = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Normals_Araknit";
                /// <summary>
                /// Only two Spec_ entries exist in this list, this one and Spec_PuppetPileLarge in
                /// the common props kit. Every other set has just Diffuse_ and Normals_ paths.
                /// </summary>
                public const string SPEC_ARAKNIT                                      = "Prefabs/Characters/LibraryGPCharacterAraknit/PackageCommon/Support/Textures/Spec_Araknit";
                /// <summary>
                /// The Audience set has only a diffuse and a normals path. Code that looks up maps
                /// by kind can't assume every character has all three kinds.
                /// </summary>
                public const string DIFFUSE_AUDIENCE                                  = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Textures/Diffuse_Audience";
                public const string NORMALS_AUDIENCE                                  = "Prefabs/Characters/LibraryGPCharacterAudience/PackageCommon/Support/Textures/Normals_Audience";
                /// <summary>
                /// Outfit paths sit one folder deeper than textures:
                /// Skins/&lt;SkinFolder&gt;/&lt;File&gt;. BendyClassic is both the folder and the
                /// file suffix here, so Outfit_Bandit_BendyClassic becomes
                /// OUTFIT_BANDIT_BENDY_CLASSIC, with a break before each capital that follows a
                /// lowercase letter.
                /// </summary>
                public const string OUTFIT_BANDIT_BENDY_CLASSIC                       = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/BendyClassic/Outfit_Bandit_BendyClassic";
                public const string OUTFIT_BANDIT_DEAD_SERVANT                        = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DeadServant/Outfit_Bandit_DeadServant";
                public const string OUTFIT_BANDIT_DUSTY_COWBOY                        = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/DustyCowboy/Outfit_Bandit_DustyCowboy";
                public const string OUTFIT_BANDIT_GREEN_EYES                          = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/GreenEyes/Outfit_Bandit_GreenEyes";
                /// <summary>
                /// The folder here is MrGiggles while the file is Outfit_Bandit_MrGrinz, and the
                /// constant name follows the file. As with the Meltanor entry, each segment has to
                /// stay exactly as stored. Making one match the other changes the path the string
                /// names.
                /// </summary>
                public const string OUTFIT_BANDIT_MR_GRINZ                            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/MrGiggles/Outfit_Bandit_MrGrinz";
                /// <summary>
                /// Standard is stored like the other skins, in its own folder as
                /// Standard/Outfit_Bandit_Standard. Nothing in this list marks one skin as the
                /// default.
                /// </summary>
                public const string OUTFIT_BANDIT_STANDARD                            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Standard/Outfit_Bandit_Standard";
                /// <summary>
                /// The folder is TheMeltanor while the file is Outfit_Bandit_Meltanor. Keep each
                /// part as it appears on disk.
                /// </summary>
                public const string OUTFIT_BANDIT_MELTANOR                              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/TheMeltanor/Outfit_Bandit_Meltanor";
                /// <summary>
                /// The last Bandit outfit path. The character's Textures/ entries follow under the
                /// same LibraryGPCharacterBandit prefix, so a change to that prefix touches both
                /// runs.
                /// </summary>
                public const string OUTFIT_BANDIT_UNFINISHED                          = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Skins/Unfinished/Outfit_Bandit_Unfinished";
                /// <summary>
                /// Diffuse_Bandit is the base name with no suffix. The entries after it add a grip
                /// and a weapon, such as 1HChop_SawWrench, to the same Diffuse_Bandit_ stem, and
                /// each one is a separate file.
                /// </summary>
                public const string DIFFUSE_BANDIT                                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit";
                /// <summary>
                /// Worked split of Diffuse_Bandit_1HChop_SawWrench. The underscores stay. 1H breaks
                /// at the digit-to-letter change into 1_H. The H before Chop breaks because a
                /// capital followed by lowercase starts a word. SawWrench splits at W. The result
                /// is DIFFUSE_BANDIT_1_H_CHOP_SAW_WRENCH.
                /// </summary>
                public const string DIFFUSE_BANDIT_1_H_CHOP_SAW_WRENCH                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HChop_SawWrench";
                public const string DIFFUSE_BANDIT_1_H_SWING_KNIFE                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_Knife";
                public const string DIFFUSE_BANDIT_1_H_SWING_SAW_STICK                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_SawStick";
                public const string DIFFUSE_BANDIT_1_H_SWING_SCISSOR_KNIFE            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_1HSwing_ScissorKnife";
                /// <summary>
                /// The file's grip part is 2HSCloseGrip, one letter more than the 2HCloseGrip files
                /// after it. The capital run HS stays together and breaks only before Close, giving
                /// 2_HS_CLOSE_GRIP. Its normals twin comes at a different position in its own run,
                /// so diffuse and normals pairs can't be matched by order.
                /// </summary>
                public const string DIFFUSE_BANDIT_2_HS_CLOSE_GRIP_HEDGE_TRIMMERS     = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSCloseGrip_HedgeTrimmers";
                public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_DUAL_BLADES         = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_DualBlades";
                public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_HAND_SAW            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_HandSaw";
                /// <summary>
                /// MakeshiftAxe splits at A into MAKESHIFT_AXE. The grip part, 2HCloseGrip, maps to
                /// 2_H_CLOSE_GRIP as in the two entries above.
                /// </summary>
                public const string DIFFUSE_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE       = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HCloseGrip_MakeshiftAxe";
                /// <summary>
                /// Most diffuse weapon files here have a Normals_ file with the same suffix further
                /// down. The code keeps no link between the two beyond that matching suffix, so
                /// renaming one path leaves its twin as it was.
                /// </summary>
                public const string DIFFUSE_BANDIT_2_H_SMASH_COAT_HANGER              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSmash_CoatHanger";
                public const string DIFFUSE_BANDIT_2_H_SMASH_SCREWDRIVER              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HSmash_Screwdriver";
                public const string DIFFUSE_BANDIT_2_H_THRUST_FORK                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_2HThrust_Fork";
                /// <summary>
                /// Gun, SparkBlaster and SparkBlaster_Bullets carry no grip prefix. Bullets is a
                /// third segment after SparkBlaster, so SPARK_BLASTER_BULLETS names a separate file
                /// rather than a part of the blaster entry.
                /// </summary>
                public const string DIFFUSE_BANDIT_GUN                                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_Gun";
                public const string DIFFUSE_BANDIT_SPARK_BLASTER                      = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_SparkBlaster";
                public const string DIFFUSE_BANDIT_SPARK_BLASTER_BULLETS              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Bandit_SparkBlaster_Bullets";
                /// <summary>
                /// Diffuse_Model_BearTrap is in the Bandit character's Textures folder although its
                /// file name has no Bandit part. The folder, not the file name, decides which group
                /// an entry belongs to.
                /// </summary>
                public const string DIFFUSE_MODEL_BEAR_TRAP                           = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Diffuse_Model_BearTrap";
                /// <summary>
                /// This file name starts with Difuse_, and the constant name starts with DIFUSE_. A
                /// search for the Diffuse_ prefix, in either the paths or the names, passes over
                /// this entry.
                /// </summary>
                public const string DIFUSE_BANDIT_UNBROKEN                            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Difuse_Bandit_Unbroken";
                /// <summary>
                /// Bandit normals entries repeat the diffuse suffixes with Normals_ in place of
                /// Diffuse_. For example, Normals_Bandit_Gun stands against Diffuse_Bandit_Gun, so
                /// a pair differs only in its first word.
                /// </summary>
                public const string NORMALS_BANDIT                                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit";
                public const string NORMALS_BANDIT_1_H_CHOP_SAW_WRENCH                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HChop_SawWrench";
                /// <summary>
                /// 1HSwing_Carpenters appears only as a normals entry; no Diffuse_ path in this
                /// list has that suffix. Pairing code that assumes a twin for every normals file
                /// finds none here.
                /// </summary>
                public const string NORMALS_BANDIT_1_H_SWING_CARPENTERS               = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_Carpenters";
                public const string NORMALS_BANDIT_1_H_SWING_KNIFE                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_Knife";
                public const string NORMALS_BANDIT_1_H_SWING_SAW_STICK                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_SawStick";
                public const string NORMALS_BANDIT_1_H_SWING_SCISSOR_KNIFE            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_1HSwing_ScissorKnife";
                public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_DUAL_BLADES         = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_DualBlades";
                public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_HAND_SAW            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_HandSaw";
                public const string NORMALS_BANDIT_2_H_CLOSE_GRIP_MAKESHIFT_AXE       = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HCloseGrip_MakeshiftAxe";
                /// <summary>
                /// Unlike its diffuse twin, this entry comes after MakeshiftAxe. Its name is built
                /// the same way, from Normals_Bandit_2HSCloseGrip_HedgeTrimmers to
                /// NORMALS_BANDIT_2_HS_CLOSE_GRIP_HEDGE_TRIMMERS.
                /// </summary>
                public const string NORMALS_BANDIT_2_HS_CLOSE_GRIP_HEDGE_TRIMMERS     = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSCloseGrip_HedgeTrimmers";
                public const string NORMALS_BANDIT_2_H_SMASH_COAT_HANGER              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSmash_CoatHanger";
                public const string NORMALS_BANDIT_2_H_SMASH_SCREWDRIVER              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HSmash_Screwdriver";
                public const string NORMALS_BANDIT_2_H_THRUST_FORK                    = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_2HThrust_Fork";
                public const string NORMALS_BANDIT_GUN                                = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_Gun";
                public const string NORMALS_BANDIT_SPARK_BLASTER                      = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_SparkBlaster";
                public const string NORMALS_BANDIT_SPARK_BLASTER_BULLETS              = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Normals_Bandit_SparkBlaster_Bullets";
                /// <summary>
                /// These two Particles_ files are kept in the Bandit character's Textures folder,
                /// not in a shared folder. Moving that character's folder changes these two paths
                /// as well.
                /// </summary>
                public const string PARTICLES_SMOKE_EFFECT                            = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Particles_Smoke_Effect";
                public const string PARTICLES_TRAIL                                   = "Prefabs/Characters/LibraryGPCharacterBandit/PackageCommon/Support/Textures/Particles_Trail";
                /// <summary>
                /// Banker, Doc, Frenzy, Lookout and Penny each have a Diffuse_ and a Normals_ file
                /// in their own LibraryGPCharacter&lt;Name&gt; folder. Banker also has
                /// Diffuse_Banker_Wood, with no normals entry for it.
                /// </summary>
                public const string DIFFUSE_BANKER                                    = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Diffuse_Banker";
                public const string DIFFUSE_BANKER_WOOD                               = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Diffuse_Banker_Wood";
                public const string NORMALS_BANKER                                    = "Prefabs/Characters/LibraryGPCharacterBanker/PackageCommon/Support/Textures/Normals_Banker";
                public const string DIFFUSE_DOC                                       = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Textures/Diffuse_Doc";
                public const string NORMALS_DOC                                       = "Prefabs/Characters/LibraryGPCharacterDoc/PackageCommon/Support/Textures/Normals_Doc";
                /// <summary>
                /// Faceless keeps its main and weapon maps in separate files. Diffuse_Faceless and
                /// Diffuse_Faceless_Weapon each have a Normals_ twin, so four paths cover this
                /// character.
                /// </summary>
                public const string DIFFUSE_FACELESS                                  = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Diffuse_Faceless";
                public const string DIFFUSE_FACELESS_WEAPON                           = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Diffuse_Faceless_Weapon";
                public const string NORMALS_FACELESS                                  = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Normals_Faceless";
                public const string NORMALS_FACELESS_WEAPON                           = "Prefabs/Characters/LibraryGPCharacterFaceless/PackageCommon/Support/Textures/Normals_Faceless_Weapon";
                public const string DIFFUSE_FRENZY                                    = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Textures/Diffuse_Frenzy";
                public const string NORMALS_FRENZY                                    = "Prefabs/Characters/LibraryGPCharacterFrenzy/PackageCommon/Support/Textures/Normals_Frenzy";
                public const string DIFFUSE_GRIEVES                                   = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Diffuse_Grieves";
                /// <summary>
                /// Diffuse_Grieves_Red is a second diffuse file beside Diffuse_Grieves. The list
                /// has one Normals_Grieves and no Normals_Grieves_Red.
                /// </summary>
                public const string DIFFUSE_GRIEVES_RED                               = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Diffuse_Grieves_Red";
                public const string NORMALS_GRIEVES                                   = "Prefabs/Characters/LibraryGPCharacterGrieves/PackageCommon/Support/Textures/Normals_Grieves";
                public const string DIFFUSE_LOOKOUT                                   = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Textures/Diffuse_Lookout";
                public const string NORMALS_LOOKOUT                                   = "Prefabs/Characters/LibraryGPCharacterLookout/PackageCommon/Support/Textures/Normals_Lookout";
                public const string DIFFUSE_PENNY                                     = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Textures/Diffuse_Penny";
                public const string NORMALS_PENNY                                     = "Prefabs/Characters/LibraryGPCharacterPenny/PackageCommon/Support/Textures/Normals_Penny";
                /// <summary>
                /// The folder here is plural, LibraryGPCharacterPuppets, while the file names are
                /// singular, such as Diffuse_Puppet. The folder can't be rebuilt by adding the
                /// file's character word to LibraryGPCharacter.
                /// </summary>
                public const string DIFFUSE_PUPPET                                    = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet";
                /// <summary>
                /// Armless and Righty are suffixes on the Puppet stem. Each has its own diffuse and
                /// normals entry, so the Puppets folder holds three full pairs.
                /// </summary>
                public const string DIFFUSE_PUPPET_ARMLESS                            = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet_Armless";
                public const string DIFFUSE_PUPPET_RIGHTY                             = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Diffuse_Puppet_Righty";
                public const string NORMALS_PUPPET                                    = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet";
                public const string NORMALS_PUPPET_ARMLESS                            = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet_Armless";
                public const string NORMALS_PUPPET_RIGHTY                             = "Prefabs/Characters/LibraryGPCharacterPuppets/PackageCommon/Support/Textures/Normals_Puppet_Righty";
                /// <summary>
                /// Undertaker has three diffuse files: the base, _Wood and _Weapon. Only the base
                /// and _Weapon have normals entries.
                /// </summary>
                public const string DIFFUSE_UNDERTAKER                                = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker";
                public const string DIFFUSE_UNDERTAKER_WOOD                           = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker_Wood";
                public const string DIFFUSE_UNDERTAKER_WEAPON                         = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Diffuse_Undertaker_Weapon";
                public const string NORMALS_UNDERTAKER                                = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Normals_Undertaker";
                public const string NORMALS_UNDERTAKER_WEAPON                         = "Prefabs/Characters/LibraryGPCharacterUndertaker/PackageCommon/Support/Textures/Normals_Undertaker_Weapon";
                /// <summary>
                /// From here on, the paths point into Prefabs/Environments/ kits instead of
                /// character folders. BoardedLightCookie and, further on, LightCookie_Boarded are
                /// two differently named files in this one folder, each with its own constant, not
                /// two names for one file.
                /// </summary>
                public const string BOARDED_LIGHT_COOKIE                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/BoardedLightCookie";
                public const string DIFFUSE_BANDIT_CASE                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BanditCase";
                public const string DIFFUSE_BARREL                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Barrel";
                /// <summary>
                /// A lowercase word after a lowercase letter is not split. In
                /// Diffuse_BoltsofCloth_01, Boltsof stays whole, so the name is
                /// DIFFUSE_BOLTSOF_CLOTH_01 and not BOLTS_OF_CLOTH_01.
                /// </summary>
                public const string DIFFUSE_BOLTSOF_CLOTH_01                          = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_01";
                public const string DIFFUSE_BOLTSOF_CLOTH_02                          = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_02";
                public const string DIFFUSE_BOLTSOF_CLOTH_03                          = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_BoltsofCloth_03";
                public const string DIFFUSE_BUCKET                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Bucket";
                /// <summary>
                /// A letter followed by a digit starts a new word, so Canvas_Var1 becomes
                /// CANVAS_VAR_1 although the file has no underscore before the 1. The name and the
                /// path disagree on underscores, so a path must be copied from the file, not
                /// rebuilt from the name.
                /// </summary>
                public const string DIFFUSE_CANVAS_VAR_1                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var1";
                public const string DIFFUSE_CANVAS_VAR_2                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var2";
                public const string DIFFUSE_CANVAS_VAR_3                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var3";
                public const string DIFFUSE_CANVAS_VAR_4                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canvas_Var4";
                public const string DIFFUSE_CANYON                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Canyon";
                public const string DIFFUSE_CARBOARD_BOX                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_CarboardBox";
                public const string DIFFUSE_CLOWSHOE                                  = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Clowshoe";
                public const string DIFFUSE_CRATE                                     = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Crate";
                public const string DIFFUSE_CROOK                                     = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Crook";
                public const string DIFFUSE_DESK_DRAWER                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_DeskDrawer";
                public const string DIFFUSE_DIRECTORS_CHAIR                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_DirectorsChair";
                public const string DIFFUSE_FARM                                      = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Farm";
                public const string DIFFUSE_GAMEPLAY_LADDER                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_GameplayLadder";
                public const string DIFFUSE_GARBAGE                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Garbage";
                public const string DIFFUSE_HAMMER                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Hammer";
                public const string DIFFUSE_HIGH_CANYONS                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_HighCanyons";
                /// <summary>
                /// This file name contains a space: Diffuse_Ladder 1. The space becomes an
                /// underscore in the name, so DIFFUSE_LADDER_1 and DIFFUSE_LADDER name two
                /// different files. A file called Diffuse_Ladder_1 would map to this same name, and
                /// C# rejects two constants with one name at compile time.
                /// </summary>
                public const string DIFFUSE_LADDER_1                                  = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Ladder 1";
                public const string DIFFUSE_LADDER                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Ladder";
                public const string DIFFUSE_LANTERN                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Lantern";
                public const string DIFFUSE_LIGHT_TRIPOD                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Light_Tripod";
                public const string DIFFUSE_OFFICE_DESK                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_OfficeDesk";
                public const string DIFFUSE_OLD_CAMERA                                = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Old_Camera";
                public const string DIFFUSE_PAINT_BRUSH                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintBrush";
                public const string DIFFUSE_PAINT_BRUSH_RED                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintBrushRed";
                public const string DIFFUSE_PAINT_CAN_01                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_01";
                public const string DIFFUSE_PAINT_CAN_02                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_02";
                public const string DIFFUSE_PAINT_CAN_03                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintCan_03";
                public const string DIFFUSE_PAINT_ROLLER                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PaintRoller";
                public const string DIFFUSE_PLANKS                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Planks";
                /// <summary>
                /// The file writes Sparkblaster with a lowercase b, so no break is found and the
                /// name ends POSTER_SPARKBLASTER. The Bandit files write SparkBlaster and get
                /// SPARK_BLASTER.
                /// </summary>
                public const string DIFFUSE_POSTER_SPARKBLASTER                       = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PosterSparkblaster";
                public const string DIFFUSE_PUPPET_CASE_01                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_01";
                public const string DIFFUSE_PUPPET_CASE_02                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_02";
                public const string DIFFUSE_PUPPET_CASE_03                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_03";
                public const string DIFFUSE_PUPPET_CASE_04                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_04";
                public const string DIFFUSE_PUPPET_CASE_05                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_05";
                public const string DIFFUSE_PUPPET_CASE_06                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_06";
                public const string DIFFUSE_PUPPET_CASE_07                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_07";
                public const string DIFFUSE_PUPPET_CASE_08                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_PuppetCase_08";
                public const string DIFFUSE_RUBBER_CHICKEN                            = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_RubberChicken";
                public const string DIFFUSE_SAWBLADE                                  = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sawblade";
                public const string DIFFUSE_SAWDUST                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sawdust";
                public const string DIFFUSE_SCAFFOLDING                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Scaffolding";
                public const string DIFFUSE_SPINDLE                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Spindle";
                public const string DIFFUSE_STARY_NIGHT                               = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_StaryNight";
                public const string DIFFUSE_STORMY_PLANES                             = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_StormyPlanes";
                public const string DIFFUSE_SUNSET                                    = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Sunset";
                public const string DIFFUSE_TOOLBOX                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Toolbox";
                public const string DIFFUSE_WALL_01                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_01";
                public const string DIFFUSE_WALL_02                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_02";
                public const string DIFFUSE_WALL_03                                   = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_Wall_03";
                public const string DIFFUSE_WHEELED_CHAIR                             = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_WheeledChair";
                public const string DIFFUSE_WORK_BENCH                                = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Diffuse_WorkBench";
                /// <summary>
                /// HexLightCookie and LightCookie_Hex are two files, as are PipesLightCookie and
                /// LightCookie_Pipes, just like the boarded pair. Choosing HEX_LIGHT_COOKIE or
                /// LIGHT_COOKIE_HEX picks a different file.
                /// </summary>
                public const string HEX_LIGHT_COOKIE                                  = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/HexLightCookie";
                public const string LIGHT_COOKIE_BOARDED                              = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Boarded";
                public const string LIGHT_COOKIE_HEX                                  = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Hex";
                public const string LIGHT_COOKIE_PIPES                                = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/LightCookie_Pipes";
                /// <summary>
                /// The LightRing files are numbered 01 to 05, and the constant names keep the zero
                /// pad, as in PARTICLES_LIGHT_RING_01. The number in a name can be copied back into
                /// a path as it stands.
                /// </summary>
                public const string PARTICLES_LIGHT_RING_01                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_01";
                public const string PARTICLES_LIGHT_RING_02                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_02";
                public const string PARTICLES_LIGHT_RING_03                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_03";
                public const string PARTICLES_LIGHT_RING_04                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_04";
                public const string PARTICLES_LIGHT_RING_05                           = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/Particles_LightRing_05";
                public const string PIPES_LIGHT_COOKIE                                = "Prefabs/Environments/LibraryGPBackstageKit/PackageCommon/Support/Textures/PipesLightCookie";
                /// <summary>
                /// Common props live in LibraryGPCommonProps. Books_Var1 and Books_Var2 split at
                /// the digit just as the canvas files did, giving BOOKS_VAR_1 and BOOKS_VAR_2.
                /// </summary>
                public const string DIFFUSE_BOOKS_VAR_1                               = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Books_Var1";
                public const string DIFFUSE_BOOKS_VAR_2                               = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Books_Var2";
                public const string DIFFUSE_COCOONS                                   = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Cocoons";
                /// <summary>
                /// Files starting Diffuse_Doctor_ are spread over two kits: these in the common
                /// props folder, and Doctor_Bag, Doctor_Leeches and Doctor_Tools in the town kit.
                /// DIFFUSE_DOC is in the Doc character folder. A shared leading word does not mean
                /// a shared folder.
                /// </summary>
                public const string DIFFUSE_DOCTOR_BEDROLL                            = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Bedroll";
                public const string DIFFUSE_DOCTOR_BOOKSHELF                          = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Bookshelf";
                public const string DIFFUSE_DOCTOR_CURTAIN                            = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Curtain";
                /// <summary>
                /// Doctor_Int_1 already has an underscore before its digit, and the name keeps just
                /// that one: DIFFUSE_DOCTOR_INT_1. Canvas_Var1 gains an underscore that its file
                /// lacks, yet both names end the same way, so a name alone doesn't show which form
                /// the file uses.
                /// </summary>
                public const string DIFFUSE_DOCTOR_INT_1                              = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Int_1";
                public const string DIFFUSE_DOCTOR_OFFICE                             = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Office";
                public const string DIFFUSE_DOCTOR_SEWING_MACHINE                     = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_SewingMachine";
                public const string DIFFUSE_DOCTOR_SKELETON                           = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Skeleton";
                public const string DIFFUSE_DOCTOR_ZOMBIE                             = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Zombie";
                /// <summary>
                /// Diffuse_Doctor_Zombie_Emission still starts with Diffuse_, so filtering these
                /// entries by that prefix picks it up along with the plain zombie file.
                /// </summary>
                public const string DIFFUSE_DOCTOR_ZOMBIE_EMISSION                    = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Doctor_Zombie_Emission";
                public const string DIFFUSE_DROP_CURTAINS                             = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_DropCurtains";
                public const string DIFFUSE_FLOWERS                                   = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Flowers";
                public const string DIFFUSE_FLOWERS_WHITE                             = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Flowers_White";
                public const string DIFFUSE_FRONT_STAGE_WOOD                          = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_FrontStageWood";
                public const string DIFFUSE_KEYS                                      = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Keys";
                public const string DIFFUSE_LARGE_CURTAINS                            = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_LargeCurtains";
                /// <summary>
                /// Diffuse_Lock_and_Keys gives DIFFUSE_LOCKAND_KEYS. An underscore followed by a
                /// lowercase letter is dropped rather than kept as a break, so Lock and and run
                /// together.
                /// </summary>
                public const string DIFFUSE_LOCKAND_KEYS                              = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Lock_and_Keys";
                public const string DIFFUSE_MODEL_LEVER                               = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_Lever";
                public const string DIFFUSE_MODEL_LOCKED_DOOR_01                      = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_LockedDoor_01";
                public const string DIFFUSE_MODEL_LOCKED_DOOR_02                      = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Model_LockedDoor_02";
                public const string DIFFUSE_MOLD                                      = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Mold";
                public const string DIFFUSE_MOLDY_GEN_PUPPET                          = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_MoldyGenPuppet";
                /// <summary>
                /// Diffuse_MoldyGenPuppetNORMAL starts with Diffuse_ and ends in NORMAL. The
                /// capital run NORMAL follows a lowercase t, so it becomes its own word. The first
                /// word of a constant name comes from the file and does not by itself sort diffuse
                /// files from normals files.
                /// </summary>
                public const string DIFFUSE_MOLDY_GEN_PUPPET_NORMAL                   = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_MoldyGenPuppetNORMAL";
                public const string DIFFUSE_PERFORMANCE_DOOR                         = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PerformanceDoor";
                public const string DIFFUSE_PUPPET_PILE                               = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PuppetPile";
                /// <summary>
                /// PuppetPileLarge splits into PUPPET_PILE_LARGE. Its Spec_ twin,
                /// SPEC_PUPPET_PILE_LARGE, is further down in the same folder, and there is no
                /// Normals_ entry for it.
                /// </summary>
                public const string DIFFUSE_PUPPET_PILE_LARGE                         = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_PuppetPileLarge";
                public const string DIFFUSE_SIDE_CURTAINS                             = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideCurtains";
                public const string DIFFUSE_SIDE_TOP_STAGE_WOOD                       = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideTopStageWood";
                public const string DIFFUSE_SIDE_WALL                                 = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_SideWall";
                public const string DIFFUSE_STAGE_ARROWS                              = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_StageArrows";
                public const string DIFFUSE_THREADS                                   = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_Threads";
                public const string DIFFUSE_WOOD_FLOOR                                = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_WoodFloor";
                public const string DIFFUSE_WOOD_FLOOR_SHORT                          = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Diffuse_WoodFloor_Short";
                public const string NORMALS_WOOD_FLOOR                                = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Normals_WoodFloor";
                /// <summary>
                /// Normal_Diffuse_WoodFloor and Normals_WoodFloor are two distinct files in one
                /// folder. Their names, NORMAL_DIFFUSE_WOOD_FLOOR and NORMALS_WOOD_FLOOR, differ in
                /// the trailing S of the first word, so pick by the full name.
                /// </summary>
                public const string NORMAL_DIFFUSE_WOOD_FLOOR                         = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Normal_Diffuse_WoodFloor";
                /// <summary>
                /// This and the Araknit spec path are the only Spec_ entries in the list. It shares
                /// its PuppetPileLarge stem with the diffuse entry above.
                /// </summary>
                public const string SPEC_PUPPET_PILE_LARGE                            = "Prefabs/Environments/LibraryGPCommonProps/PackageCommon/Support/Textures/Spec_PuppetPileLarge";
                /// <summary>
                /// Decal textures come from LibraryGPDecals. The Decal_Mold_ files use capitals and
                /// underscores, so they map the usual way. The scratch decals below are all
                /// lowercase and map differently.
                /// </summary>
                public const string DECAL_MOLD_01                                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_01";
                public const string DECAL_MOLD_02                                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_02";
                public const string DECAL_MOLD_03                                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Decal_Mold_03";
                /// <summary>
                /// decal_scratch_canvas_cutter_1 is all lowercase, so no capital starts a word and
                /// the underscores between lowercase words are dropped: DECALSCRATCHCANVASCUTTER_1.
                /// Only the break before the digit survives.
                /// </summary>
                public const string DECALSCRATCHCANVASCUTTER_1                        = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_cutter_1";
                public const string DECALSCRATCHCANVASCUTTER_4                        = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_cutter_4";
                /// <summary>
                /// The trailing number belongs to the file name; it is not a count. The faceless
                /// numbers here go 1, 2, 3, 4, 6, so these paths can't be built by looping over a
                /// range.
                /// </summary>
                public const string DECALSCRATCHCANVASFACELESS_1                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_1";
                public const string DECALSCRATCHCANVASFACELESS_2                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_2";
                public const string DECALSCRATCHCANVASFACELESS_3                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_3";
                public const string DECALSCRATCHCANVASFACELESS_4                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_4";
                public const string DECALSCRATCHCANVASFACELESS_6                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_canvas_faceless_6";
                /// <summary>
                /// These file names contain a space, as in metal cool_cutter_2. The space is
                /// dropped along with the underscores, giving DECALSCRATCHMETALCOOLCUTTER_2, while
                /// the path keeps the space exactly.
                /// </summary>
                public const string DECALSCRATCHMETALCOOLCUTTER_2                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_2";
                public const string DECALSCRATCHMETALCOOLCUTTER_6                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_6";
                public const string DECALSCRATCHMETALCOOLCUTTER_7                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_cutter_7";
                public const string DECALSCRATCHMETALCOOLFACELESS_2                   = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_2";
                public const string DECALSCRATCHMETALCOOLFACELESS_3                   = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_3";
                public const string DECALSCRATCHMETALCOOLFACELESS_4                   = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_4";
                public const string DECALSCRATCHMETALCOOLFACELESS_6                   = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_metal cool_faceless_6";
                /// <summary>
                /// In these file names, normal is a word after wood, as in wood normal_cutter_2. It
                /// shows up as the NORMAL inside DECALSCRATCHWOODNORMALCUTTER_2. These are decal_
                /// files, not Normals_ files.
                /// </summary>
                public const string DECALSCRATCHWOODNORMALCUTTER_2                    = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_2";
                public const string DECALSCRATCHWOODNORMALCUTTER_4                    = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_4";
                public const string DECALSCRATCHWOODNORMALCUTTER_6                    = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_cutter_6";
                public const string DECALSCRATCHWOODNORMALFACELESS_2                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/decal_scratch_wood normal_faceless_2";
                /// <summary>
                /// Posters and graffiti in the decals folder start with Diffuse_ and use capitals,
                /// so their names split the usual way.
                /// </summary>
                public const string DIFFUSE_BANDIT_POSTER                             = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BanditPoster";
                public const string DIFFUSE_BASKER_HILL_FINAL                         = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BaskerHillFinal";
                public const string DIFFUSE_BASKER_HILL_RED                           = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_BaskerHillRed";
                public const string DIFFUSE_CATTLE_AUCTION                            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_CattleAuction";
                /// <summary>
                /// Each graffiti theme here has files _01 to _05 plus Punked and PunkedNoBG. NoBG
                /// splits as NO_BG: the B follows a lowercase o and starts a word, and the capital
                /// run BG stays together at the end.
                /// </summary>
                public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_01                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_01";
                public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_02                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_02";
                public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_03                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_03";
                public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_04                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_04";
                public const string DIFFUSE_DONT_LOOK_UP_GRAFFITI_05                  = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpGraffiti_05";
                public const string DIFFUSE_DONT_LOOK_UP_PUNKED                       = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpPunked";
                public const string DIFFUSE_DONT_LOOK_UP_PUNKED_NO_BG                 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_DontLookUpPunkedNoBG";
                /// <summary>
                /// This path points into LibraryGPFortKit although it sits among the decal entries.
                /// It also has no PackageCommon segment:
                /// Prefabs/Environments/LibraryGPFortKit/Support/Textures/. Code that assumes the
                /// &lt;Kit&gt;/PackageCommon/Support/Textures shape won't produce this path.
                /// </summary>
                public const string DIFFUSE_FORT_BOXES                                = "Prefabs/Environments/LibraryGPFortKit/Support/Textures/Diffuse_FortBoxes";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_01            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_01";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_02            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_02";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_03            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_03";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_04            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_04";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_GRAFFITI_05            = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsGraffiti_05";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_PUNKED                 = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsPunked";
                public const string DIFFUSE_GUARD_YOUR_STRINGS_PUNKED_NO_BG           = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_GuardYourStringsPunkedNoBG";
                /// <summary>
                /// KBCUAdFinal splits as KBCU_AD_FINAL. The capital run KBCU ends before A, because
                /// A is followed by a lowercase letter.
                /// </summary>
                public const string DIFFUSE_KBCU_AD_FINAL                             = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KBCUAdFinal";
                public const string DIFFUSE_KBCU_PUPPET                               = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KBCUPuppet";
                public const string DIFFUSE_KING_BUBU_FINAL                           = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_KingBubuFinal";
                public const string DIFFUSE_MISS_UNDERTAKER_POSTER_FINAL              = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_MissUndertakerPosterFinal";
                public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_01                = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_01";
                public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_02                = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_02";
                public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_03                = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_03";
                public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_04                = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_04";
                public const string DIFFUSE_PLAY_YOUR_PART_GRAFFITI_05                = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartGraffiti_05";
                public const string DIFFUSE_PLAY_YOUR_PART_PUNKED                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartPunked";
                public const string DIFFUSE_PLAY_YOUR_PART_PUNKED_NO_BG               = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_PlayYourPartPunkedNoBG";
                /// <summary>
                /// Season4 splits at the letter-to-digit change, giving SEASON_4. Final and Poster
                /// keep their underscores as breaks.
                /// </summary>
                public const string DIFFUSE_SEASON_4_FINAL_POSTER                     = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_Season4_Final_Poster";
                /// <summary>
                /// The trailing RK is a capital run after an underscore and stays one word:
                /// DIFFUSE_WAMTOR_GUN_POSTER_RK.
                /// </summary>
                public const string DIFFUSE_WAMTOR_GUN_POSTER_RK                      = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/Diffuse_WamtorGunPoster_RK";
                /// <summary>
                /// This file name uses lowercase words and spaces: guard your strings graffiti
                /// 1_Test. The spaces between words vanish, the space before 1 becomes a break, and
                /// _Test stays, so the name is GUARDYOURSTRINGSGRAFFITI_1_TEST while the path keeps
                /// every space.
                /// </summary>
                public const string GUARDYOURSTRINGSGRAFFITI_1_TEST                   = "Prefabs/Environments/LibraryGPDecals/PackageCommon/Support/Textures/guard your strings graffiti 1_Test";
                /// <summary>
                /// These are graveyard kit files under
                /// LibraryGPGraveyardKit/PackageCommon/Support/Textures. CrowHanging and
                /// CrowSitting are separate files with no shared base entry.
                /// </summary>
                public const string DIFFUSE_CROW_HANGING                              = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CrowHanging";
                public const string DIFFUSE_CROW_SITTING                              = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CrowSitting";
                /// <summary>
                /// Nightsky is one word in its file name, so NIGHTSKY has no break. NightskyForest
                /// adds one break before the capital F.
                /// </summary>
                public const string DIFFUSE_NIGHTSKY                                  = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Nightsky";
                public const string DIFFUSE_NIGHTSKY_FOREST                           = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_NightskyForest";
                public const string DIFFUSE_TOMBSTONE                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tombstone";
                public const string DIFFUSE_TOMBSTONE_BROKEN                          = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_TombstoneBroken";
                public const string DIFFUSE_TREE_01                                   = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_01";
                public const string DIFFUSE_TREE_02                                   = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_02";
                public const string DIFFUSE_TREE_03                                   = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Tree_03";
                /// <summary>
                /// These three ExteriorKit entries sit between graveyard entries and, like the fort
                /// kit entry, have no PackageCommon segment:
                /// LibraryGPExteriorKit/Support/Textures/. Order in this list does not track
                /// folders, so find entries by name, not by position.
                /// </summary>
                public const string DIFFUSE_END_LEVEL_CURTAINS                        = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_EndLevelCurtains";
                public const string DIFFUSE_MODEL_BROKEN_WAGON_01                     = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_Model_BrokenWagon_01";
                public const string DIFFUSE_MODEL_BROKEN_WAGON_02                     = "Prefabs/Environments/LibraryGPExteriorKit/Support/Textures/Diffuse_Model_BrokenWagon_02";
                /// <summary>
                /// The graveyard kit entries resume here after the exterior ones. A new graveyard
                /// entry needs the same PackageCommon path shape as these, whatever line it is put
                /// on.
                /// </summary>
                public const string DIFFUSE_BANJO_BILL_TOMBSTONE                      = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_BanjoBillTombstone";
                public const string DIFFUSE_CANDLES                                   = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Candles";
                public const string DIFFUSE_COFFIN                                    = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Coffin";
                public const string DIFFUSE_CORRUGATED_METAL                          = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_CorrugatedMetal";
                public const string DIFFUSE_DIRT_MOUND                                = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_DirtMound";
                public const string DIFFUSE_FOG_MACHINE                               = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_FogMachine";
                public const string DIFFUSE_GRAVEYARD_ARCHWAY                         = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_GraveyardArchway";
                public const string DIFFUSE_GRAVEYARD_LANTERNS                        = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_GraveyardLanterns";
                public const string DIFFUSE_HAND_TOMB                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_HandTomb";
                public const string DIFFUSE_INKY_GLOVE                                = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_InkyGlove";
                public const string DIFFUSE_MAUSOLEUM                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Mausoleum";
                /// <summary>
                /// The _03 suffix is part of this file's name. The plain Diffuse_Mausoleum entry
                /// above is a separate file.
                /// </summary>
                public const string DIFFUSE_MAUSOLEUM_03                              = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Mausoleum_03";
                public const string DIFFUSE_PILLAR                                    = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Pillar";
                public const string DIFFUSE_PILLAR_FENCE                              = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Pillar_Fence";
                public const string DIFFUSE_RUBBLE_01                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_01";
                public const string DIFFUSE_RUBBLE_02                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_02";
                public const string DIFFUSE_RUBBLE_03                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_03";
                public const string DIFFUSE_RUBBLE_04                                 = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_Rubble_04";
                /// <summary>
                /// StoneCutout_01 and StoneCutOut_02 differ in one capital O. The first gives
                /// STONE_CUTOUT_01, the other two STONE_CUT_OUT_02 and _03, because each name
                /// follows its own file's capitals.
                /// </summary>
                public const string DIFFUSE_STONE_CUTOUT_01                           = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutout_01";
                public const string DIFFUSE_STONE_CUT_OUT_02                          = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutOut_02";
                public const string DIFFUSE_STONE_CUT_OUT_03                          = "Prefabs/Environments/LibraryGPGraveyardKit/PackageCommon/Support/Textures/Diffuse_StoneCutOut_03";
                /// <summary>
                /// These are town kit files. In Diffuse_BagofGoods01, the lowercase of stays joined
                /// to Bag, and the digits follow a letter directly, so a break is added:
                /// DIFFUSE_BAGOF_GOODS_01.
                /// </summary>
                public const string DIFFUSE_BAGOF_GOODS_01                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_BagofGoods01";
                public const string DIFFUSE_BAGOF_GOODS_02                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_BagofGoods02";
                public const string DIFFUSE_BANK                                      = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank";
                public const string DIFFUSE_BANK_INTERIOR                             = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank_Interior";
                public const string DIFFUSE_BANK_VAULT                                = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bank_Vault";
                public const string DIFFUSE_BENCH                                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Bench";
                public const string DIFFUSE_CACTUS_01                                 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_01";
                public const string DIFFUSE_CACTUS_02                                 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_02";
                public const string DIFFUSE_CACTUS_03                                 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cactus_03";
                public const string DIFFUSE_CASH_PILE_01                              = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_CashPile_01";
                public const string DIFFUSE_CASH_PILE_02                              = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_CashPile_02";
                public const string DIFFUSE_CATTLE                                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Cattle";
                public const string DIFFUSE_COIN_01                                   = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Coin_01";
                public const string DIFFUSE_COIN_02                                   = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Coin_02";
                public const string DIFFUSE_COURTHOUSE                                = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Courthouse";
                public const string DIFFUSE_DOCTOR_BAG                                = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Bag";
                public const string DIFFUSE_DOCTOR_LEECHES                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Leeches";
                public const string DIFFUSE_DOCTOR_TOOLS                              = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Doctor_Tools";
                /// <summary>
                /// DynamiteBox and DynamiteStick are separate files, mapped to DYNAMITE_BOX and
                /// DYNAMITE_STICK by the break before each capital.
                /// </summary>
                public const string DIFFUSE_DYNAMITE_BOX                              = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_DynamiteBox";
                public const string DIFFUSE_DYNAMITE_STICK                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_DynamiteStick";
                public const string DIFFUSE_FENCE_01                                  = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Fence_01";
                public const string DIFFUSE_FIREWOOD                                  = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Firewood";
                /// <summary>
                /// GeneralStore splits at the capital S, so every entry in this family starts
                /// DIFFUSE_GENERAL_STORE_, and the underscore after it in the file name adds no
                /// second break.
                /// </summary>
                public const string DIFFUSE_GENERAL_STORE_BARREL                      = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Barrel";
                public const string DIFFUSE_GENERAL_STORE_BOTTLES                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Bottles";
                public const string DIFFUSE_GENERAL_STORE_CABINET_01                  = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Cabinet_01";
                public const string DIFFUSE_GENERAL_STORE_CABINET_02                  = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Cabinet_02";
                public const string DIFFUSE_GENERAL_STORE_COUNTER                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Counter";
                public const string DIFFUSE_GENERAL_STORE_CRATE                       = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Crate";
                public const string DIFFUSE_GENERAL_STORE_FRONT                       = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Front";
                public const string DIFFUSE_GENERAL_STORE_ITEMS                       = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Items";
                public const string DIFFUSE_GENERAL_STORE_REGISTER                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Register";
                public const string DIFFUSE_GENERAL_STORE_SHELF_01                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Shelf_01";
                public const string DIFFUSE_GENERAL_STORE_SHELF_02                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Shelf_02";
                public const string DIFFUSE_GENERAL_STORE_TOOLS                       = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Tools";
                public const string DIFFUSE_GENERAL_STORE_WALL_01                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Wall_01";
                public const string DIFFUSE_GENERAL_STORE_WALL_02                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Wall_02";
                public const string DIFFUSE_GENERAL_STORE_WINDOW                      = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_Window";
                /// <summary>
                /// YarnBlue, YarnGreen and YarnRed are three files. The colour exists only in each
                /// file name, giving YARN_BLUE, YARN_GREEN and YARN_RED.
                /// </summary>
                public const string DIFFUSE_GENERAL_STORE_YARN_BLUE                   = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnBlue";
                public const string DIFFUSE_GENERAL_STORE_YARN_GREEN                  = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnGreen";
                public const string DIFFUSE_GENERAL_STORE_YARN_RED                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_GeneralStore_YarnRed";
                public const string DIFFUSE_HAY_01                                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hay_01";
                public const string DIFFUSE_HAY_02                                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hay_02";
                public const string DIFFUSE_HOTEL                                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Hotel";
                public const string DIFFUSE_MINE_CART                                 = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MineCart";
                /// <summary>
                /// MoneyBagClosed and MoneyBagOpen are two files, one for each state named in the
                /// file.
                /// </summary>
                public const string DIFFUSE_MONEY_BAG_CLOSED                          = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MoneyBagClosed";
                public const string DIFFUSE_MONEY_BAG_OPEN                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_MoneyBagOpen";
                public const string DIFFUSE_PHONOGRAPH                                = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Phonograph";
                public const string DIFFUSE_SALOON_DOOR                               = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SaloonDoor";
                public const string DIFFUSE_SCENE                                     = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Scene";
                public const string DIFFUSE_SHERIFF_OFFICE                            = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SheriffOffice";
                public const string DIFFUSE_SHOVEL                                    = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Shovel";
                public const string DIFFUSE_SIGN_AND_CHAINS                           = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_SignAndChains";
                /// <summary>
                /// DIFFUSE_WALL is in the town kit, while DIFFUSE_WALL_01 to _03 are in the
                /// backstage kit. The names look like one family, but the files live in different
                /// folders.
                /// </summary>
                public const string DIFFUSE_WALL                                      = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Wall";
                public const string DIFFUSE_WALL_BRACE_LARGE                          = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Wall_Brace_Large";
                public const string DIFFUSE_WEAPON_CASE                               = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_WeaponCase";
                public const string DIFFUSE_WINDOW_VAR_1                              = "Prefabs/Environments/LibraryGPTownKit/PackageCommon/Support/Textures/Diffuse_Window_Var1";
                /// <summary>
                /// Gameplay textures sit under Prefabs/Gameplay/LibraryGPGameplay. RippleTexWave is
                /// the only path here under Loadable/Textures rather than Support/Textures, so the
                /// folder between the kit and the file name is not the same for every entry.
                /// </summary>
                public const string RIPPLE_TEX_WAVE                                   = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Loadable/Textures/RippleTexWave";
                /// <summary>
                /// Cloud_Alpha keeps its underscore as the break between words, giving CLOUD_ALPHA.
                /// </summary>
                public const string CLOUD_ALPHA                                       = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/Cloud_Alpha";
                public const string MOVEMENT_MARKER                                   = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/MovementMarker";
                /// <summary>
                /// StunParticle splits at P into STUN_PARTICLE and is the last entry. A new entry
                /// needs a name that no other constant in the class uses and the full relative path
                /// as its value.
                /// </summary>
                public const string STUN_PARTICLE                                     = "Prefabs/Gameplay/LibraryGPGameplay/PackageCommon/Support/Textures/StunParticle";
            }
        }
    }
}
