/*
 * Holds one UnifiedAchievement per achievement and hands each out through a read-only static
 * property. Each object is built once, in a static field initializer, from a name string and the
 * matching ID read from CloudIDs.AchievementIDs, so the two files must stay in step when an
 * achievement is added or renamed. Every read of a property returns the same instance, so anything
 * stored on it is seen by all callers.
 */
namespace CloudOnce {
    using Internal;

    /// <summary>
    /// Provides strongly-typed access to AchievementIDs within CloudIDs. This object can be used
    /// with UnifiedAchievement to report achievement progress.
    /// </summary>
    public static class Achievements {
		#region Private Fields

        /// <summary>
        /// The first argument is the name as written in code; the second is the ID string, which
        /// CloudIDs returns unchanged on every call.
        /// </summary>
        private static readonly UnifiedAchievement s_peepingTom = new UnifiedAchievement("PeepingTom", CloudIDs.AchievementIDs.PeepingTom);
        private static readonly UnifiedAchievement s_emergency = new UnifiedAchievement("Emergency", CloudIDs.AchievementIDs.Emergency);
        private static readonly UnifiedAchievement s_room430 = new UnifiedAchievement("Room430", CloudIDs.AchievementIDs.Room430);
        private static readonly UnifiedAchievement s_medal = new UnifiedAchievement("Medal", CloudIDs.AchievementIDs.Medal);
        private static readonly UnifiedAchievement s_speedUp = new UnifiedAchievement("SpeedUp", CloudIDs.AchievementIDs.SpeedUp);
        private static readonly UnifiedAchievement s_resist = new UnifiedAchievement("Resist", CloudIDs.AchievementIDs.Resist);
        private static readonly UnifiedAchievement s_huntingDog = new UnifiedAchievement("HuntingDog", CloudIDs.AchievementIDs.HuntingDog);
        private static readonly UnifiedAchievement s_button = new UnifiedAchievement("Button", CloudIDs.AchievementIDs.Button);
		#endregion

		#region Public Properties

        public static UnifiedAchievement PeepingTom {
			get { return s_peepingTom; }
		}

        public static UnifiedAchievement Emergency {
			get { return s_emergency; }
		}

        public static UnifiedAchievement Room430 {
			get { return s_room430; }
		}

        public static UnifiedAchievement Medal {
			get { return s_medal; }
		}

        public static UnifiedAchievement SpeedUp {
			get { return s_speedUp; }
		}

        public static UnifiedAchievement Resist {
			get { return s_resist; }
		}

        public static UnifiedAchievement HuntingDog {
			get { return s_huntingDog; }
		}

        /// <summary>
        /// A new achievement is added the same three ways as this one: an ID property in CloudIDs,
        /// a field built from it above, and a getter like this one.
        /// </summary>
        public static UnifiedAchievement Button {
			get { return s_button; }
		}
		#endregion

	}
}
