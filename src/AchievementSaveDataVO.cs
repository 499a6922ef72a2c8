/*
 * Empty serializable type for achievement save data; it declares no fields.
 */
using System;

[Serializable]
public class AchievementSaveDataVO {
}
