/*
 * Maps each achievement name to a fixed ID string through getter-only static properties in the
 * nested AchievementIDs class. The getters hold no state and return the same literal on every
 * call; Achievements reads them once, in its field initializers, to build its UnifiedAchievement
 * objects.
 */
namespace CloudOnce
{
    /// <summary>
    /// This class contains the meta info for cloud achievements.
    ///
    /// <para>The AchievementIDs class gives achievement names and their cloud IDs.
    /// </para>
    /// </summary>
    public static class CloudIDs
    {
        /// <summary>
        /// IDs of cloud achievements.
        /// </summary>
        public static class AchievementIDs
        {
            /// <summary>
            /// The returned literal is the ID handed to the UnifiedAchievement built in
            /// Achievements, so editing its text changes which ID Achievements.PeepingTom is
            /// created with.
            /// </summary>
            public static string PeepingTom
            {
                get
                {
                    return "ACHIEVEMENT_ID_PEEPING_TOM";
                }
            }

            public static string Emergency
            {
                get
                {
                    return "ACHIEVEMENT_ID_EMERGENCY";
                }
            }

            public static string Room430
            {
                get
                {
                    return "ACHIEVEMENT_ID_ROOM430";
                }
            }

            public static string Medal
            {
                get
                {
                    return "ACHIEVEMENT_ID_MEDAL";
                }
            }

            public static string SpeedUp
            {
                get
                {
                    return "ACHIEVEMENT_ID_SPEED_UP";
                }
            }

            public static string Resist
            {
                get
                {
                    return "ACHIEVEMENT_ID_RESIST";
                }
            }

            public static string HuntingDog
            {
                get
                {
                    return "ACHIEVEMENT_ID_HUNTING_DOG";
                }
            }

            /// <summary>
            /// Like every other getter here, this returns a literal, so reading it has no side
            /// effect and can happen any number of times.
            /// </summary>
            public static string Button
            {
                get
                {
                    return "ACHIEVEMENT_ID_BUTTON";
                }
            }

        }
    }
}
