/*
 * Enumerates the achievements that IAchievements can get, set or clear.
 */
using UnityEngine;

public enum AchievementName
{
    BOOKWORM,
    PEST_CONTROL,
    INTO_THE_WILD,
    FAMILIAR_FACES,
    DANGEROUS_TERRITORY,
    BANDIT_DEADEYE,
    OVERLOOKED_OUTLAW,
    BACKSTAGE_SECRETS,
}
