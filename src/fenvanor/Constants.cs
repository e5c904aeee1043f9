/*
 * The ACHIEVEMENT_ values equal the literals that AchievementsManager sends to game services and
 * uses as PlayerPrefs keys. Both places must stay equal, and changing a value orphans reports
 * already stored on a device.
 */
namespace fenvanor
{
    public class Constants
    {
        public const string ARENA_ACHIEVEMENT_UPDATED = "arena";
        public const string ACHIEVEMENT_LEVEL_1 = "ACHIEVEMENT_LEVEL_1_ID";
        public const string ACHIEVEMENT_LEVEL_2 = "ACHIEVEMENT_LEVEL_2_ID";
        public const string ACHIEVEMENT_LEVEL_3 = "ACHIEVEMENT_LEVEL_3_ID";
        public const string ACHIEVEMENT_LEVEL_4 = "ACHIEVEMENT_LEVEL_4_ID";
        public const string ACHIEVEMENT_LEVEL_5 = "ACHIEVEMENT_LEVEL_5_ID";
        public const string ACHIEVEMENT_LEVEL_6 = "ACHIEVEMENT_LEVEL_6_ID";
        /// <summary>
        /// Arena IDs run from the loosest rank threshold (1) to rank exactly 1 (7).
        /// </summary>
        public const string ACHIEVEMENT_ARENA_1 = "ACHIEVEMENT_ARENA_1_ID";
        public const string ACHIEVEMENT_ARENA_2 = "ACHIEVEMENT_ARENA_2_ID";
        public const string ACHIEVEMENT_ARENA_3 = "ACHIEVEMENT_ARENA_3_ID";
        public const string ACHIEVEMENT_ARENA_4 = "ACHIEVEMENT_ARENA_4_ID";
        public const string ACHIEVEMENT_ARENA_5 = "ACHIEVEMENT_ARENA_5_ID";
        public const string ACHIEVEMENT_ARENA_6 = "ACHIEVEMENT_ARENA_6_ID";
        public const string ACHIEVEMENT_ARENA_7 = "ACHIEVEMENT_ARENA_7_ID";
    }
}
