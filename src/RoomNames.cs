/// <summary>
/// Lists the rooms with implicit values counted from zero in declaration order and closed by a
/// COUNT sentinel; labels count from 01, so each Room_NN has the value NN minus one, e.g.
/// Room_01_BanditWakeUp is 0 and Room_68_MineMadness is 67.
/// </summary>
public enum RoomNames
{
	Room_01_BanditWakeUp,
	Room_02_BanditPopPistol,
	Room_03_AudienceShadows,
	Room_04_CorkShotToturial,
	Room_05_HallwayJumpscare,
	Room_06_BanditShow,
	Room_07_FirstEncounter,
	Room_08_FirstLockAndBank,
	Room_09_FuneralRoomWithKeyAndGrieves,
	Room_10_FirstNote,
	Room_11_DarkHallVertical_a,
	Room_12_DarkHallVertical_b,
	Room_13_OfficeRoom_a,
	Room_14_FirstQuestRoom,
	Room_15_TheDeadEndHall,
	Room_16_IntoTheWildDoorHall,
	Room_17_WildAtmosphere,
	Room_18_GrievesPatrol_a,
	Room_19_PuppetPatrol_b,
	Room_20_GrievesPatrol_b,
	Room_21_PuppetPatrol_a,
	Room_22_TravelHall_a,
	Room_23_Campfire,
	Room_24_FirstDoc,
	Room_25_PennyEncounter,
	Room_26_SecondKey,
	Room_27_LanternCouple,
	Room_28_OfficeRoom_b,
	Room_29_MineEntry,
	Room_30_DarkVerticalHall_c,
	Room_31_MineLobby,
	Room_32_DoorPuzzle,
	Room_33_ChaseRoom_a,
	Room_34_ChaseRoom_b,
	Room_35_PennyPoster,
	Room_36_DoorPuzzleClue,
	Room_37_PuppetPatrol_c,
	Room_38_PennyDeadEnd,
	Room_39_TrapIntro,
	Room_40_PuppetPatrol_d,
	Room_41_MinecartEntrance,
	Room_42_MineCart_a,
	Room_43_MineCart_b,
	Room_44_MineCart_c,
	Room_45_MineCart_d,
	Room_46_MinecartEnding,
	Room_47_HalltoDaylight,
	Room_48_MineExit,
	Room_49_GraveyardGate,
	Room_50_UndertakerHouse,
	Room_51_GraveyardHub,
	Room_52_Graves_a,
	Room_53_Graves_b,
	Room_54_BanjoBillGrave,
	Room_55_AraknitEntrance,
	Room_56_AraknitHallway,
	Room_57_AraknitsPatrol_a,
	Room_58_AraknitsPatrol_b,
	Room_59_SkeletonKeyRoom,
	Room_60_LockedHall,
	Room_61_Backstage,
	Room_62_Finale,
	Room_63_BanditsHideout,
	Room_64_KeymansDen,
	Room_65_CorkshotRepair,
	Room_66_CorkshotColiseum,
	Room_67_ChaseWarning,
	Room_68_MineMadness,
	/// <summary>
	/// Equals 68, the number of rooms; keep it last and add new rooms just before it, since
	/// inserting one earlier shifts the value of every later member and of any value held as an
	/// integer.
	/// </summary>
	COUNT
}
