/*
 * Wraps twenty-one CloudInt objects behind plain static int properties so game code can read and
 * write cloud-saved integers without handling the CloudInt type. Each object is created once in a
 * static field initializer with a name string, PersistenceType.Latest and 0, and lives for the
 * rest of the run. Each property getter and setter forwards straight to that object's Value, so
 * whatever CloudInt does on reads and writes applies to every property here unchanged.
 */
namespace CloudOnce
{
    using CloudPrefs;

    /// <summary>
    /// Provides strongly-typed access to cloud variables. This can simplify the process
    /// of accessing a variably named cloud variable from code.
    /// </summary>
    public static class CloudVariables
    {
        /// <summary>
        /// The first argument is the variable's name string, spelled the same as the property it
        /// backs; 0 is given as the default value for every one of the twenty-one fields.
        /// </summary>
        private static readonly CloudInt s_zero = new CloudInt("Zero", PersistenceType.Latest, 0);
        private static readonly CloudInt s_first = new CloudInt("First", PersistenceType.Latest, 0);
        private static readonly CloudInt s_second = new CloudInt("Second", PersistenceType.Latest, 0);
        private static readonly CloudInt s_third = new CloudInt("Third", PersistenceType.Latest, 0);
        private static readonly CloudInt s_fourth = new CloudInt("Fourth", PersistenceType.Latest, 0);
        private static readonly CloudInt s_fifth = new CloudInt("Fifth", PersistenceType.Latest, 0);
        private static readonly CloudInt s_sixth = new CloudInt("Sixth", PersistenceType.Latest, 0);
        private static readonly CloudInt s_seventh = new CloudInt("Seventh", PersistenceType.Latest, 0);
        private static readonly CloudInt s_eighth = new CloudInt("Eighth", PersistenceType.Latest, 0);
        private static readonly CloudInt s_ninth = new CloudInt("Ninth", PersistenceType.Latest, 0);
        private static readonly CloudInt s_tenth = new CloudInt("Tenth", PersistenceType.Latest, 0);
        /// <summary>
        /// Fields from here on follow the same pattern with only the name string and field name
        /// changing, so a new counter is added the same way: a field with its own name string plus
        /// a property forwarding to it.
        /// </summary>
        private static readonly CloudInt s_killDickey = new CloudInt("KillDickey", PersistenceType.Latest, 0);
        private static readonly CloudInt s_bonus = new CloudInt("Bonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_emergencyBonus = new CloudInt("EmergencyBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_stanleyBonus = new CloudInt("StanleyBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_peepingTomBonus = new CloudInt("PeepingTomBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_paperBonus = new CloudInt("PaperBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_fastBonus = new CloudInt("FastBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_gandiBonus = new CloudInt("GandiBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_dogBonus = new CloudInt("DogBonus", PersistenceType.Latest, 0);
        private static readonly CloudInt s_break = new CloudInt("Break", PersistenceType.Latest, 0);

        /// <summary>
        /// Reading or writing this property reads or writes s_zero.Value; no checks or clamping
        /// happen here, so any int, negative included, is passed through as given.
        /// </summary>
        public static int Zero
        {
            get { return s_zero.Value; }
            set { s_zero.Value = value; }
        }

        public static int First
        {
            get { return s_first.Value; }
            set { s_first.Value = value; }
        }

        public static int Second
        {
            get { return s_second.Value; }
            set { s_second.Value = value; }
        }

        public static int Third
        {
            get { return s_third.Value; }
            set { s_third.Value = value; }
        }

        public static int Fourth
        {
            get { return s_fourth.Value; }
            set { s_fourth.Value = value; }
        }

        public static int Fifth
        {
            get { return s_fifth.Value; }
            set { s_fifth.Value = value; }
        }

        public static int Sixth
        {
            get { return s_sixth.Value; }
            set { s_sixth.Value = value; }
        }

        public static int Seventh
        {
            get { return s_seventh.Value; }
            set { s_seventh.Value = value; }
        }

        public static int Eighth
        {
            get { return s_eighth.Value; }
            set { s_eighth.Value = value; }
        }

        public static int Ninth
        {
            get { return s_ninth.Value; }
            set { s_ninth.Value = value; }
        }

        public static int Tenth
        {
            get { return s_tenth.Value; }
            set { s_tenth.Value = value; }
        }

        /// <summary>
        /// The property is tied to its CloudInt through the field s_killDickey, not through the
        /// name string, so renaming the property leaves the stored variable's name unchanged.
        /// </summary>
        public static int KillDickey
        {
            get { return s_killDickey.Value; }
            set { s_killDickey.Value = value; }
        }

        /// <summary>
        /// Bonus and the specific bonus properties below are separate CloudInt objects; nothing
        /// here adds them up or keeps them in step, so any total must be computed by the caller.
        /// </summary>
        public static int Bonus
        {
            get { return s_bonus.Value; }
            set { s_bonus.Value = value; }
        }

        public static int EmergencyBonus
        {
            get { return s_emergencyBonus.Value; }
            set { s_emergencyBonus.Value = value; }
        }

        public static int StanleyBonus
        {
            get { return s_stanleyBonus.Value; }
            set { s_stanleyBonus.Value = value; }
        }

        public static int PeepingTomBonus
        {
            get { return s_peepingTomBonus.Value; }
            set { s_peepingTomBonus.Value = value; }
        }

        public static int PaperBonus
        {
            get { return s_paperBonus.Value; }
            set { s_paperBonus.Value = value; }
        }

        public static int FastBonus
        {
            get { return s_fastBonus.Value; }
            set { s_fastBonus.Value = value; }
        }

        public static int GandiBonus
        {
            get { return s_gandiBonus.Value; }
            set { s_gandiBonus.Value = value; }
        }

        public static int DogBonus
        {
            get { return s_dogBonus.Value; }
            set { s_dogBonus.Value = value; }
        }

        /// <summary>
        /// Last property; like every other one it returns the current Value on get and assigns the
        /// given int on set, with no caching in this class.
        /// </summary>
        public static int Break
        {
            get { return s_break.Value; }
            set { s_break.Value = value; }
        }
    }
}
