/*
 * Holds fixed string keys so other code can name sprites, audio clips, input axes and layers
 * through compile-time constants instead of repeating literals. Each kind of key has its own
 * nested static class: Sprites.Lists holds bare sprite names, Audio holds slash-separated paths
 * rooted at "Audio/" with no file extension, InputAxes holds axis names and Layers holds layer
 * names. No member has state or behavior, since every value is a const String, so there is no
 * initialization order and nothing to call first. AssetLookup, Sprites and Lookup are declared
 * partial, so the compiler merges them with any other declarations of the same partial types in
 * this namespace.
 */
using System;

namespace UnityEngine
{
  public static partial class AssetLookup
  {


    public static partial class Sprites
    {


      public partial class Lookup
      {

      }
      /// <summary>
      /// Entries here are bare sprite names with no folder and no extension, unlike the rooted,
      /// slash-separated paths in Audio below. Any code that resolves them therefore gets nothing
      /// from the string beyond the name itself.
      /// </summary>
      public class Lists
      {
        /// <summary>
        /// Every value in this document is a const, so the C# compiler copies the literal into each
        /// caller at compile time. An assembly built against an old value keeps that old string
        /// until it is rebuilt, even after the value here is changed.
        /// </summary>
        public const String STUNPARTICLE = "StunParticle";
        /// <summary>
        /// The smoke-effect series runs from suffix 0 through 24, twenty-five names in all, with no
        /// zero padding. A string built as "Particles_Smoke_Effect_" + i therefore equals one of
        /// these values for every i from 0 to 24. For example, i = 7 gives
        /// "Particles_Smoke_Effect_7", which is PARTICLES_SMOKE_EFFECT_7. Both i = 25 and a padded
        /// "07" produce strings that match no constant here.
        /// </summary>
        public const String PARTICLES_SMOKE_EFFECT_0 = "Particles_Smoke_Effect_0";
        public const String PARTICLES_SMOKE_EFFECT_1 = "Particles_Smoke_Effect_1";
        public const String PARTICLES_SMOKE_EFFECT_2 = "Particles_Smoke_Effect_2";
        public const String PARTICLES_SMOKE_EFFECT_3 = "Particles_Smoke_Effect_3";
        public const String PARTICLES_SMOKE_EFFECT_4 = "Particles_Smoke_Effect_4";
        public const String PARTICLES_SMOKE_EFFECT_5 = "Particles_Smoke_Effect_5";
        public const String PARTICLES_SMOKE_EFFECT_6 = "Particles_Smoke_Effect_6";
        public const String PARTICLES_SMOKE_EFFECT_7 = "Particles_Smoke_Effect_7";
        public const String PARTICLES_SMOKE_EFFECT_8 = "Particles_Smoke_Effect_8";
        public const String PARTICLES_SMOKE_EFFECT_9 = "Particles_Smoke_Effect_9";
        public const String PARTICLES_SMOKE_EFFECT_10 = "Particles_Smoke_Effect_10";
        public const String PARTICLES_SMOKE_EFFECT_11 = "Particles_Smoke_Effect_11";
        public const String PARTICLES_SMOKE_EFFECT_12 = "Particles_Smoke_Effect_12";
        public const String PARTICLES_SMOKE_EFFECT_13 = "Particles_Smoke_Effect_13";
        public const String PARTICLES_SMOKE_EFFECT_14 = "Particles_Smoke_Effect_14";
        public const String PARTICLES_SMOKE_EFFECT_15 = "Particles_Smoke_Effect_15";
        public const String PARTICLES_SMOKE_EFFECT_16 = "Particles_Smoke_Effect_16";
        public const String PARTICLES_SMOKE_EFFECT_17 = "Particles_Smoke_Effect_17";
        public const String PARTICLES_SMOKE_EFFECT_18 = "Particles_Smoke_Effect_18";
        public const String PARTICLES_SMOKE_EFFECT_19 = "Particles_Smoke_Effect_19";
        public const String PARTICLES_SMOKE_EFFECT_20 = "Particles_Smoke_Effect_20";
        public const String PARTICLES_SMOKE_EFFECT_21 = "Particles_Smoke_Effect_21";
        public const String PARTICLES_SMOKE_EFFECT_22 = "Particles_Smoke_Effect_22";
        public const String PARTICLES_SMOKE_EFFECT_23 = "Particles_Smoke_Effect_23";
        public const String PARTICLES_SMOKE_EFFECT_24 = "Particles_Smoke_Effect_24";
      }
    }
    /// <summary>
    /// Every path is relative, begins with "Audio/" and omits the file extension. If a path is
    /// passed to Unity's Resources.Load, this is the form that call takes, relative to a Resources
    /// folder. A constant's name does not always spell its value token for token. For example,
    /// MUS_GREETTHE_DEAD holds "Audio/MUS/MUS_Greet_the_Dead", so when moving or renaming an asset,
    /// search by the string value rather than the constant name.
    /// </summary>
    public static class Audio
    {
      /// <summary>
      /// These seven ambience entries all sit directly in Audio/AMB with no sub-folder. Two of them
      /// share a Default_ file-name stem but are separate assets.
      /// </summary>
      public const String AMB_ARAKNIT_NEST_LOOP = "Audio/AMB/AMB_Araknit_Nest_Loop";
      public const String AMB_CAMPFIRE_SONGS = "Audio/AMB/AMB_CampfireSongs";
      public const String AMB_CHASE = "Audio/AMB/AMB_Chase";
      public const String AMB_DEAD_MANS_GULCH = "Audio/AMB/AMB_DeadMansGulch";
      public const String AMB_DEFAULT_BEFORETHE_SHOW = "Audio/AMB/AMB_Default_Before_the_Show";
      public const String AMB_DEFAULTTHE_DARKEST_POSSE = "Audio/AMB/AMB_Default_the_Darkest_Posse";
      public const String AMB_MINE_LOOP = "Audio/AMB/AMB_Mine_Loop";
      /// <summary>
      /// Cutscene paths nest deeper than the other groups: first by cutscene folder, then, for
      /// Penny and Undertaker, by a DIA, MUS or SFX sub-folder. Both Finale-folder constants sit
      /// together with no such split.
      /// </summary>
      public const String CUTSCENE_FINALE = "Audio/Cutscenes/Finale/Cutscene_Finale";
      public const String CUTSCENE_FROM_THE_SHADOWS = "Audio/Cutscenes/Finale/Cutscene_FromTheShadows";
      public const String DIA_PENNY_REVEAL = "Audio/Cutscenes/Penny/DIA/DIA_Penny_Reveal";
      public const String MUS_PENNY_REVEAL = "Audio/Cutscenes/Penny/MUS/MUS_Penny_Reveal";
      /// <summary>
      /// The three Cutscene01_Intro entries share a stem and differ only in folder and suffix
      /// (_DIA, _MUS, _SFX). They are three distinct assets, and each must be named on its own.
      /// </summary>
      public const String CUTSCENE_01_INTRO_DIA = "Audio/Cutscenes/Undertaker/DIA/Cutscene01_Intro_DIA";
      public const String DIA_UNDERTAKER_CORK_PISTOL = "Audio/Cutscenes/Undertaker/DIA/DIA_Undertaker_CorkPistol";
      public const String DIA_UNDERTAKER_SKELETON_KEY = "Audio/Cutscenes/Undertaker/DIA/DIA_Undertaker_SkeletonKey";
      public const String CUTSCENE_01_INTRO_MUS = "Audio/Cutscenes/Undertaker/MUS/Cutscene01_Intro_MUS";
      public const String CUTSCENE_01_INTRO_SFX = "Audio/Cutscenes/Undertaker/SFX/Cutscene01_Intro_SFX";
      public const String SFX_UNDERTAKER_SKELETON_KEY = "Audio/Cutscenes/Undertaker/SFX/SFX_Undertaker_SkeletonKey";
      /// <summary>
      /// Each speaker folder keeps an intro or one-off line at its top level and numbered greetings
      /// in a Greetings sub-folder. Greeting counts differ by speaker: Banker has five, Doc three,
      /// Keyman four and Undertaker three. Code that picks a greeting by number must stay within
      /// that speaker's own range. For example, number 4 exists for Banker and Keyman, but
      /// "DIA_Doc_Greeting_04" has no constant.
      /// </summary>
      public const String DIA_BANKER_INTRO_01 = "Audio/DIA/Banker/DIA_Banker_Intro_01";
      public const String DIA_BANKER_GREETING_01 = "Audio/DIA/Banker/Greetings/DIA_Banker_Greeting_01";
      public const String DIA_BANKER_GREETING_02 = "Audio/DIA/Banker/Greetings/DIA_Banker_Greeting_02";
      public const String DIA_BANKER_GREETING_03 = "Audio/DIA/Banker/Greetings/DIA_Banker_Greeting_03";
      public const String DIA_BANKER_GREETING_04 = "Audio/DIA/Banker/Greetings/DIA_Banker_Greeting_04";
      public const String DIA_BANKER_GREETING_05 = "Audio/DIA/Banker/Greetings/DIA_Banker_Greeting_05";
      public const String DIA_DOC_INTRO_01 = "Audio/DIA/Doc/DIA_Doc_Intro_01";
      public const String DIA_DOC_GREETING_01 = "Audio/DIA/Doc/Greetings/DIA_Doc_Greeting_01";
      public const String DIA_DOC_GREETING_02 = "Audio/DIA/Doc/Greetings/DIA_Doc_Greeting_02";
      public const String DIA_DOC_GREETING_03 = "Audio/DIA/Doc/Greetings/DIA_Doc_Greeting_03";
      public const String DIA_KEYMAN_COME_ON_IN = "Audio/DIA/Keyman/DIA_Keyman_ComeOnIn";
      public const String DIA_KEYMAN_GREETING_01 = "Audio/DIA/Keyman/Greetings/DIA_Keyman_Greeting_01";
      public const String DIA_KEYMAN_GREETING_02 = "Audio/DIA/Keyman/Greetings/DIA_Keyman_Greeting_02";
      public const String DIA_KEYMAN_GREETING_03 = "Audio/DIA/Keyman/Greetings/DIA_Keyman_Greeting_03";
      public const String DIA_KEYMAN_GREETING_04 = "Audio/DIA/Keyman/Greetings/DIA_Keyman_Greeting_04";
      /// <summary>
      /// MrBody and Penny have no Greetings sub-folder, so their lines sit directly under the
      /// speaker folder. Penny's three creep lines are numbered 01 to 03.
      /// </summary>
      public const String DIA_MR_BODY_BRING_MY_HEAD = "Audio/DIA/MrBody/DIA_MrBody_BringMyHead";
      public const String DIA_MR_BODY_YOU_MAY_PASS = "Audio/DIA/MrBody/DIA_MrBody_YouMayPass";
      public const String DIA_PENNY_CREEP_01 = "Audio/DIA/Penny/DIA_Penny_Creep_01";
      public const String DIA_PENNY_CREEP_02 = "Audio/DIA/Penny/DIA_Penny_Creep_02";
      public const String DIA_PENNY_CREEP_03 = "Audio/DIA/Penny/DIA_Penny_Creep_03";
      public const String DIA_UNDERTAKER_SILLY_BANDIT = "Audio/DIA/Undertaker/DIA_Undertaker_SillyBandit";
      public const String DIA_UNDERTAKER_GREETING_01 = "Audio/DIA/Undertaker/Greetings/DIA_Undertaker_Greeting_01";
      public const String DIA_UNDERTAKER_GREETING_02 = "Audio/DIA/Undertaker/Greetings/DIA_Undertaker_Greeting_02";
      public const String DIA_UNDERTAKER_GREETING_03 = "Audio/DIA/Undertaker/Greetings/DIA_Undertaker_Greeting_03";
      /// <summary>
      /// Every music entry sits directly in Audio/MUS with no sub-folder. Some file names separate
      /// words with underscores and some do not, so copy values as written rather than rebuilding
      /// them from a pattern.
      /// </summary>
      public const String MUS_ANOTHER_TIME = "Audio/MUS/MUS_AnotherTime";
      public const String MUS_CORK_SHOT_LOOP = "Audio/MUS/MUS_CorkShot_Loop";
      public const String MUS_ENTER_THE_WILD = "Audio/MUS/MUS_EnterTheWild";
      public const String MUS_FACELESS = "Audio/MUS/MUS_Faceless";
      public const String MUS_GREETTHE_DEAD = "Audio/MUS/MUS_Greet_the_Dead";
      public const String MUS_HELLO_BANKER = "Audio/MUS/MUS_HelloBanker";
      public const String MUS_HELLO_DOC = "Audio/MUS/MUS_HelloDoc";
      public const String MUS_HOUSEOFTHE_DEADKEEPER = "Audio/MUS/MUS_House_of_the_Deadkeeper";
      public const String MUS_KEYMANS_DEN = "Audio/MUS/MUS_KeymansDen";
      /// <summary>
      /// LoadTheTension appears three times, with no suffix, with _OLD and with _OLDER. These are
      /// three distinct paths, and each resolves to its own asset.
      /// </summary>
      public const String MUS_LOAD_THE_TENSION = "Audio/MUS/MUS_LoadTheTension";
      public const String MUS_LOAD_THE_TENSION_OLD = "Audio/MUS/MUS_LoadTheTension_OLD";
      public const String MUS_LOAD_THE_TENSION_OLDER = "Audio/MUS/MUS_LoadTheTension_OLDER";
      public const String MUS_LOCK_AND_KEY = "Audio/MUS/MUS_LockAndKey";
      public const String MUS_OFFTHE_RAILS = "Audio/MUS/MUS_Off_the_Rails";
      public const String MUS_STRINGSAND_THINGS = "Audio/MUS/MUS_Strings_and_Things";
      public const String MUS_TITLE = "Audio/MUS/MUS_Title";
      public const String MUS_WAKING_THE_DEAD = "Audio/MUS/MUS_WakingTheDead";
      /// <summary>
      /// Loose sound effects sit directly in Audio/SFX down to SFX_WALL_GOES_UP. From
      /// SFXARAKNITFOOTSTEP_01 onward, each group has its own sub-folder under Audio/SFX.
      /// </summary>
      public const String SFX_ARAKNIT_BIG_REVEAL = "Audio/SFX/SFX_AraknitBigReveal";
      public const String SFX_ARAKNIT_LOWERING = "Audio/SFX/SFX_AraknitLowering";
      public const String SFX_ARAKNIT_TEASE = "Audio/SFX/SFX_AraknitTease";
      public const String SFX_BANDIT_HURT = "Audio/SFX/SFX_BanditHurt";
      public const String SFX_BANDIT_POP_PISTOL_PICK_UP = "Audio/SFX/SFX_BanditPopPistolPickUp";
      public const String SFX_BELL_RING = "Audio/SFX/SFX_BellRing";
      public const String SFX_CORK_PISTOL_SHOOT = "Audio/SFX/SFX_CorkPistol_Shoot";
      public const String SFX_CORK_SHOT_ENTER = "Audio/SFX/SFX_CorkShot_Enter";
      public const String SFX_CORK_SHOT_EXIT = "Audio/SFX/SFX_CorkShot_Exit";
      public const String SFX_CORK_IMPACT = "Audio/SFX/SFX_Cork_Impact";
      public const String SFX_CUT_TO_DEATH = "Audio/SFX/SFX_CutToDeath";
      public const String SFX_DEAD_BANDIT_SWING = "Audio/SFX/SFX_DeadBanditSwing";
      public const String SFX_DEEP_IMPACT = "Audio/SFX/SFX_DeepImpact";
      /// <summary>
      /// This points at Audio/SFX/SFX_Door_Open. That is a different path from the four numbered
      /// door sounds under Audio/SFX/DoorOpen further down, whose file names add _01 to _04.
      /// </summary>
      public const String SFX_DOOR_OPEN = "Audio/SFX/SFX_Door_Open";
      public const String SFX_ENEMY_ALERTED = "Audio/SFX/SFX_EnemyAlerted";
      public const String SFX_FIRST_ENCOUNTER_LIGHT_SWITCH = "Audio/SFX/SFX_FirstEncounter_LightSwitch";
      public const String SFX_FRENZY_DISAPPEAR = "Audio/SFX/SFX_FrenzyDisappear";
      public const String SFX_GLASS_BREAK = "Audio/SFX/SFX_GlassBreak";
      public const String SFX_INTERACTION_LOCKED = "Audio/SFX/SFX_Interaction_Locked";
      public const String SFX_JUMP_SCARE_01 = "Audio/SFX/SFX_JumpScare_01";
      public const String SFX_JUMP_SCARE_02 = "Audio/SFX/SFX_JumpScare_02";
      public const String SFX_LEVER_PULL = "Audio/SFX/SFX_LeverPull";
      public const String SFX_LEVER_PULL_BACK = "Audio/SFX/SFX_LeverPullBack";
      public const String SFX_LIGHT_SWITCH = "Audio/SFX/SFX_LightSwitch";
      public const String SFX_LITTLE_GUY_SMUSHED = "Audio/SFX/SFX_LittleGuySmushed";
      public const String SFX_MENU_JUMPSCARE = "Audio/SFX/SFX_MenuJumpscare";
      public const String SFX_METAL_DOOR_FALL_OVER = "Audio/SFX/SFX_MetalDoorFallOver";
      public const String SFX_OUTFIT_CYCLE = "Audio/SFX/SFX_Outfit_Cycle";
      public const String SFX_PAUSE = "Audio/SFX/SFX_Pause";
      public const String SFX_PLACE_GENERIC_01 = "Audio/SFX/SFX_Place_Generic_01";
      /// <summary>
      /// These two steel-trap placement sounds live directly in Audio/SFX as
      /// SFX_Place_Trap_Steel_01 and _02. SFX_TRAP_STEEL_PLACE_01 and _02 below point into
      /// Audio/SFX/Traps under a different file name, so the two pairs are separate assets.
      /// </summary>
      public const String SFX_PLACE_TRAP_STEEL_01 = "Audio/SFX/SFX_Place_Trap_Steel_01";
      public const String SFX_PLACE_TRAP_STEEL_02 = "Audio/SFX/SFX_Place_Trap_Steel_02";
      public const String SFX_POP_PISTOL_RELOAD = "Audio/SFX/SFX_PopPistol_Reload";
      public const String SFX_PROJECTOR_CLICK = "Audio/SFX/SFX_ProjectorClick";
      public const String SFX_PUZZLE_FAIL = "Audio/SFX/SFX_Puzzle_Fail";
      public const String SFX_PUZZLE_SUCCEED = "Audio/SFX/SFX_Puzzle_Succeed";
      public const String SFX_SCENE_CHANGE_DOWN_B_01 = "Audio/SFX/SFX_SceneChange_DownB_01";
      public const String SFX_SCENE_CHANGE_DOWN_B_02 = "Audio/SFX/SFX_SceneChange_DownB_02";
      public const String SFX_SHELF_SLIDING = "Audio/SFX/SFX_ShelfSliding";
      public const String SFX_SHOWDOWN_BANDIT_TV = "Audio/SFX/SFX_ShowdownBanditTV";
      public const String SFX_SWINGING_LANTERN_LOOP = "Audio/SFX/SFX_SwingingLantern_Loop";
      public const String SFX_THE_BIG_ONE_APPEARS = "Audio/SFX/SFX_TheBigOneAppears";
      public const String SFX_TIMER = "Audio/SFX/SFX_Timer";
      public const String SFX_TIMER_FAIL = "Audio/SFX/SFX_TimerFail";
      /// <summary>
      /// This is the only title-sound entry and carries an Ep1 suffix in its file name. No other
      /// episode number appears among these constants.
      /// </summary>
      public const String SFX_TITLE_SOUND_EP_1 = "Audio/SFX/SFX_TitleSound_Ep1";
      public const String SFX_UNLOCKABLE_UNLOCKED = "Audio/SFX/SFX_UnlockableUnlocked";
      public const String SFX_WALL_GOES_UP = "Audio/SFX/SFX_WallGoesUp";
      /// <summary>
      /// Numbered variant sets start here, and their sizes differ. Footsteps have five for Araknit,
      /// five for Bandit, seven for BigPuppet, four for Faceless and eleven for Puppet. A caller
      /// picking a variant by number must use the size of that particular set. For example, 11
      /// against the Puppet set gives sfx_puppet_footstep11, while the same 11 against BigPuppet
      /// names no constant. The lower-case sets put the two-digit number straight after "footstep",
      /// while the Bandit and Faceless sets put an underscore before it.
      /// </summary>
      public const String SFXARAKNITFOOTSTEP_01 = "Audio/SFX/Araknits/Footsteps/sfx_araknit_footstep01";
      public const String SFXARAKNITFOOTSTEP_02 = "Audio/SFX/Araknits/Footsteps/sfx_araknit_footstep02";
      public const String SFXARAKNITFOOTSTEP_03 = "Audio/SFX/Araknits/Footsteps/sfx_araknit_footstep03";
      public const String SFXARAKNITFOOTSTEP_04 = "Audio/SFX/Araknits/Footsteps/sfx_araknit_footstep04";
      public const String SFXARAKNITFOOTSTEP_05 = "Audio/SFX/Araknits/Footsteps/sfx_araknit_footstep05";
      /// <summary>
      /// The Bandit footstep files carry a _PRO_ token before the number, which the other footstep
      /// sets lack.
      /// </summary>
      public const String SFX_BANDIT_FOOTSTEPS_PRO_01 = "Audio/SFX/Bandit/Footsteps/sfx_Bandit_Footsteps_PRO_01";
      public const String SFX_BANDIT_FOOTSTEPS_PRO_02 = "Audio/SFX/Bandit/Footsteps/sfx_Bandit_Footsteps_PRO_02";
      public const String SFX_BANDIT_FOOTSTEPS_PRO_03 = "Audio/SFX/Bandit/Footsteps/sfx_Bandit_Footsteps_PRO_03";
      public const String SFX_BANDIT_FOOTSTEPS_PRO_04 = "Audio/SFX/Bandit/Footsteps/sfx_Bandit_Footsteps_PRO_04";
      public const String SFX_BANDIT_FOOTSTEPS_PRO_05 = "Audio/SFX/Bandit/Footsteps/sfx_Bandit_Footsteps_PRO_05";
      /// <summary>
      /// The barrel knocks form a set of four, numbered 01 to 04 with an underscore before the
      /// number.
      /// </summary>
      public const String SFX_BARREL_KNOCK_01 = "Audio/SFX/BarrelKnock/SFX_Barrel_Knock_01";
      public const String SFX_BARREL_KNOCK_02 = "Audio/SFX/BarrelKnock/SFX_Barrel_Knock_02";
      public const String SFX_BARREL_KNOCK_03 = "Audio/SFX/BarrelKnock/SFX_Barrel_Knock_03";
      public const String SFX_BARREL_KNOCK_04 = "Audio/SFX/BarrelKnock/SFX_Barrel_Knock_04";
      public const String SFXBIGPUPPETFOOTSTEP_01 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep01";
      public const String SFXBIGPUPPETFOOTSTEP_02 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep02";
      public const String SFXBIGPUPPETFOOTSTEP_03 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep03";
      public const String SFXBIGPUPPETFOOTSTEP_04 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep04";
      public const String SFXBIGPUPPETFOOTSTEP_05 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep05";
      public const String SFXBIGPUPPETFOOTSTEP_06 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep06";
      public const String SFXBIGPUPPETFOOTSTEP_07 = "Audio/SFX/BigPuppet/Footsteps/sfx_bigpuppet_footstep07";
      /// <summary>
      /// All seven death sounds sit in Audio/SFX/Death: a plain SFX_Death plus six that each add a
      /// suffix to the same stem.
      /// </summary>
      public const String SFX_DEATH = "Audio/SFX/Death/SFX_Death";
      public const String SFX_DEATH_ARAKNITS = "Audio/SFX/Death/SFX_Death_Araknits";
      public const String SFX_DEATH_FACELESS = "Audio/SFX/Death/SFX_Death_Faceless";
      public const String SFX_DEATH_GRIEVES = "Audio/SFX/Death/SFX_Death_Grieves";
      public const String SFX_DEATH_JUMPSCARE = "Audio/SFX/Death/SFX_Death_Jumpscare";
      public const String SFX_DEATH_PUPPET = "Audio/SFX/Death/SFX_Death_Puppet";
      public const String SFX_DEATH_ZOMBIE = "Audio/SFX/Death/SFX_Death_Zombie";
      public const String SFX_DOOR_OPEN_01 = "Audio/SFX/DoorOpen/SFX_Door_Open_01";
      public const String SFX_DOOR_OPEN_02 = "Audio/SFX/DoorOpen/SFX_Door_Open_02";
      public const String SFX_DOOR_OPEN_03 = "Audio/SFX/DoorOpen/SFX_Door_Open_03";
      public const String SFX_DOOR_OPEN_04 = "Audio/SFX/DoorOpen/SFX_Door_Open_04";
      /// <summary>
      /// The Faceless group has five one-shot sounds directly in Audio/SFX/Faceless. Its four
      /// footstep variants sit in a Footsteps sub-folder beneath it.
      /// </summary>
      public const String SFX_FACELESS_BELL = "Audio/SFX/Faceless/SFX_FacelessBell";
      public const String SFX_FACELESS_COMING = "Audio/SFX/Faceless/SFX_FacelessComing";
      public const String SFX_FACELESS_EXIT = "Audio/SFX/Faceless/SFX_FacelessExit";
      public const String SFX_FACELESS_LEAVING = "Audio/SFX/Faceless/SFX_FacelessLeaving";
      public const String SFX_FACELESS_ATTACK = "Audio/SFX/Faceless/SFX_Faceless_Attack";
      public const String SFX_FACELESS_FOOTSTEPS_01 = "Audio/SFX/Faceless/Footsteps/SFX_Faceless_Footsteps_01";
      public const String SFX_FACELESS_FOOTSTEPS_02 = "Audio/SFX/Faceless/Footsteps/SFX_Faceless_Footsteps_02";
      public const String SFX_FACELESS_FOOTSTEPS_03 = "Audio/SFX/Faceless/Footsteps/SFX_Faceless_Footsteps_03";
      public const String SFX_FACELESS_FOOTSTEPS_04 = "Audio/SFX/Faceless/Footsteps/SFX_Faceless_Footsteps_04";
      public const String SFX_GRIEVES_LIFT = "Audio/SFX/Grieves/SFX_Grieves_Lift";
      public const String SFX_GRIEVES_ROAR = "Audio/SFX/Grieves/SFX_Grieves_Roar";
      /// <summary>
      /// The five mine-cart sounds share Audio/SFX/MineCart. SFX_MINE_CART_LOOP is the only one
      /// whose file name says Loop.
      /// </summary>
      public const String SFX_MINE_CART_ACTIVATED = "Audio/SFX/MineCart/SFX_MineCart_Activated";
      public const String SFX_MINE_CART_CRASH = "Audio/SFX/MineCart/SFX_MineCart_Crash";
      public const String SFX_MINE_CART_END = "Audio/SFX/MineCart/SFX_MineCart_End";
      public const String SFX_MINE_CART_JUMP = "Audio/SFX/MineCart/SFX_MineCart_Jump";
      public const String SFX_MINE_CART_LOOP = "Audio/SFX/MineCart/SFX_MineCart_Loop";
      /// <summary>
      /// The pick-up sounds share Audio/SFX/PickUp, but their file names are not uniform. The
      /// generic one is spelled "Pickup" with a lower-case u, while the others use "PickUp". Keep
      /// each value exactly as written, because the string must match the asset's own name.
      /// </summary>
      public const String SFX_PICK_UP_BANDIT_BUCK = "Audio/SFX/PickUp/SFX_PickUp_BanditBuck";
      public const String SFX_PICKUP_GENERIC_01 = "Audio/SFX/PickUp/SFX_Pickup_Generic_01";
      /// <summary>
      /// This is the only keys pick-up entry, and its number is 03 with no 01 or 02 constant beside
      /// it.
      /// </summary>
      public const String SFX_PICK_UP_KEYS_03 = "Audio/SFX/PickUp/SFX_PickUp_Keys_03";
      public const String SFX_PICK_UP_NOTE = "Audio/SFX/PickUp/SFX_PickUp_Note";
      public const String SFX_PICK_UP_OUTFIT = "Audio/SFX/PickUp/SFX_PickUp_Outfit";
      public const String SFX_PICK_UP_SPARKBLASTER = "Audio/SFX/PickUp/SFX_PickUp_Sparkblaster";
      public const String SFX_PICK_UP_TRAP = "Audio/SFX/PickUp/SFX_PickUp_Trap";
      public const String SFX_PICK_UP_WANTED_BOARD = "Audio/SFX/PickUp/SFX_PickUp_WantedBoard";
      public const String SFXPUPPETFOOTSTEP_01 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep01";
      public const String SFXPUPPETFOOTSTEP_02 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep02";
      public const String SFXPUPPETFOOTSTEP_03 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep03";
      public const String SFXPUPPETFOOTSTEP_04 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep04";
      public const String SFXPUPPETFOOTSTEP_05 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep05";
      public const String SFXPUPPETFOOTSTEP_06 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep06";
      public const String SFXPUPPETFOOTSTEP_07 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep07";
      public const String SFXPUPPETFOOTSTEP_08 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep08";
      public const String SFXPUPPETFOOTSTEP_09 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep09";
      public const String SFXPUPPETFOOTSTEP_10 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep10";
      public const String SFXPUPPETFOOTSTEP_11 = "Audio/SFX/Puppets/Footsteps/sfx_puppet_footstep11";
      /// <summary>
      /// Unlike the footstep sets, the alert screams count from 00 through 18, nineteen in all. A
      /// zero-based index i from 0 to 18, formatted as two digits, therefore matches the file
      /// suffix directly. For example, i = 7 gives sfx_puppet_alertscreams_array_07. An index of 19
      /// names no constant.
      /// </summary>
      public const String SFXPUPPETALERTSCREAMSARRAY_00 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_00";
      public const String SFXPUPPETALERTSCREAMSARRAY_01 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_01";
      public const String SFXPUPPETALERTSCREAMSARRAY_02 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_02";
      public const String SFXPUPPETALERTSCREAMSARRAY_03 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_03";
      public const String SFXPUPPETALERTSCREAMSARRAY_04 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_04";
      public const String SFXPUPPETALERTSCREAMSARRAY_05 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_05";
      public const String SFXPUPPETALERTSCREAMSARRAY_06 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_06";
      public const String SFXPUPPETALERTSCREAMSARRAY_07 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_07";
      public const String SFXPUPPETALERTSCREAMSARRAY_08 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_08";
      public const String SFXPUPPETALERTSCREAMSARRAY_09 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_09";
      public const String SFXPUPPETALERTSCREAMSARRAY_10 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_10";
      public const String SFXPUPPETALERTSCREAMSARRAY_11 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_11";
      public const String SFXPUPPETALERTSCREAMSARRAY_12 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_12";
      public const String SFXPUPPETALERTSCREAMSARRAY_13 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_13";
      public const String SFXPUPPETALERTSCREAMSARRAY_14 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_14";
      public const String SFXPUPPETALERTSCREAMSARRAY_15 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_15";
      public const String SFXPUPPETALERTSCREAMSARRAY_16 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_16";
      public const String SFXPUPPETALERTSCREAMSARRAY_17 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_17";
      public const String SFXPUPPETALERTSCREAMSARRAY_18 = "Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_18";
      /// <summary>
      /// The Sparkblaster has four sets of three, each numbered 01 to 03: explode, fire, hittarget
      /// and hittargetyay. The last two share the Hit sub-folder, so only the file name tells them
      /// apart.
      /// </summary>
      public const String SFXSPARKBLASTEREXPLODE_01 = "Audio/SFX/Sparkblaster/Explode/sfx_sparkblaster_explode01";
      public const String SFXSPARKBLASTEREXPLODE_02 = "Audio/SFX/Sparkblaster/Explode/sfx_sparkblaster_explode02";
      public const String SFXSPARKBLASTEREXPLODE_03 = "Audio/SFX/Sparkblaster/Explode/sfx_sparkblaster_explode03";
      public const String SFXSPARKBLASTERFIRE_01 = "Audio/SFX/Sparkblaster/Fire/sfx_sparkblaster_fire01";
      public const String SFXSPARKBLASTERFIRE_02 = "Audio/SFX/Sparkblaster/Fire/sfx_sparkblaster_fire02";
      public const String SFXSPARKBLASTERFIRE_03 = "Audio/SFX/Sparkblaster/Fire/sfx_sparkblaster_fire03";
      public const String SFXSPARKBLASTERHITTARGET_01 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittarget01";
      public const String SFXSPARKBLASTERHITTARGET_02 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittarget02";
      public const String SFXSPARKBLASTERHITTARGET_03 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittarget03";
      public const String SFXSPARKBLASTERHITTARGETYAY_01 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittargetyay01";
      public const String SFXSPARKBLASTERHITTARGETYAY_02 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittargetyay02";
      public const String SFXSPARKBLASTERHITTARGETYAY_03 = "Audio/SFX/Sparkblaster/Hit/sfx_sparkblaster_hittargetyay03";
      /// <summary>
      /// The Traps folder holds two close sounds, one pick-up and two placements, each under its
      /// own file name.
      /// </summary>
      public const String SFX_TRAP_STEEL_CLOSE_01 = "Audio/SFX/Traps/SFX_Trap_Steel_Close_01";
      public const String SFX_TRAP_STEEL_CLOSE_02 = "Audio/SFX/Traps/SFX_Trap_Steel_Close_02";
      public const String SFX_TRAP_STEEL_PICK_UP = "Audio/SFX/Traps/SFX_Trap_Steel_PickUp";
      public const String SFX_TRAP_STEEL_PLACE_01 = "Audio/SFX/Traps/SFX_Trap_Steel_Place_01";
      public const String SFX_TRAP_STEEL_PLACE_02 = "Audio/SFX/Traps/SFX_Trap_Steel_Place_02";
      /// <summary>
      /// The five UI sounds share Audio/SFX/UI. File names mix SFX_UI_ and SFX_UI forms, so copy
      /// values rather than rebuilding them.
      /// </summary>
      public const String SFX_BUTTON_BANK_CONFIRM = "Audio/SFX/UI/SFX_Button_Bank_Confirm";
      public const String SFX_BUTTON_DOC_CONFIRM = "Audio/SFX/UI/SFX_Button_Doc_Confirm";
      public const String SFX_BUTTON_PRESS = "Audio/SFX/UI/SFX_Button_Press";
      public const String SFXUI_POP_UP = "Audio/SFX/UI/SFX_UIPopUp";
      public const String SFXUINPC_BOOTH = "Audio/SFX/UI/SFX_UI_NPC_Booth";
    }
    /// <summary>
    /// These eleven values are the default axis names of Unity's legacy Input Manager. Each must
    /// match an axis defined in the project's input settings character for character. Unity's
    /// legacy Input calls, such as Input.GetAxis, report an error for a name that is not set up
    /// rather than returning zero.
    /// </summary>
    public static class InputAxes
    {
      public const String HORIZONTAL = "Horizontal";
      public const String VERTICAL = "Vertical";
      /// <summary>
      /// The values Fire1, Fire2 and Fire3 contain no underscore, even though their constant names
      /// do.
      /// </summary>
      public const String FIRE_1 = "Fire1";
      public const String FIRE_2 = "Fire2";
      public const String FIRE_3 = "Fire3";
      public const String JUMP = "Jump";
      /// <summary>
      /// These three values contain a space ("Mouse X", "Mouse Y", "Mouse ScrollWheel"). Dropping
      /// or changing the space gives a different axis name.
      /// </summary>
      public const String MOUSE_X = "Mouse X";
      public const String MOUSE_Y = "Mouse Y";
      public const String MOUSE_SCROLL_WHEEL = "Mouse ScrollWheel";
      public const String SUBMIT = "Submit";
      public const String CANCEL = "Cancel";
    }
    /// <summary>
    /// The first five values are Unity's built-in layer names. The rest exist only if the project's
    /// layer settings define them. If a name goes through LayerMask.NameToLayer, an undefined or
    /// misspelled one yields -1. Shifting 1 by -1 in C# masks the count to 31, so such a mask would
    /// select layer 31 instead, and the mistake would not show at compile time.
    /// </summary>
    public static class Layers
    {
      public const String DEFAULT = "Default";
      public const String TRANSPARENT_FX = "TransparentFX";
      /// <summary>
      /// Unity's default raycast layer mask leaves out this built-in layer. The value contains a
      /// space, which must be kept.
      /// </summary>
      public const String IGNORE_RAYCAST = "Ignore Raycast";
      public const String WATER = "Water";
      public const String UI = "UI";
      public const String CLICK_TO_MOVE = "ClickToMove";
      /// <summary>
      /// The five Game3D_ layer names share a prefix that the constant names spell as GAME_3_D_.
      /// When matching these against the layer settings, go by the value, not the constant name.
      /// </summary>
      public const String GAME_3_D_DISPLAY = "Game3D_Display";
      public const String GAME_3_D_CHARACTER = "Game3D_Character";
      public const String GAME_3_D_OBSTACLE = "Game3D_Obstacle";
      public const String GAME_3_D_INTERACTION = "Game3D_Interaction";
      public const String GAME_3_D_ENVIRONMENT = "Game3D_Environment";
      /// <summary>
      /// This is the last layer name here. Like the other project-defined names, it has to match an
      /// entry in the project's layer settings exactly.
      /// </summary>
      public const String TRIGGER = "Trigger";
    }
  }
}
