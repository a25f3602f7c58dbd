/*
 * Exposes program preferences as static properties stored through Config.Settings under fixed
 * string keys. Each getter and setter creates a new Settings instance, so there is no cached state
 * in this class.
 */
using Config;
using System.Linq;

namespace ApplicationShared.Settings
{
    public class ProgramSettings
    {
        private const string LAST_SEEN_CHANGELOG_VERSION = "LastSeenChangelogVersion";
        private const string OVERRIDE_SEPARATOR = "OverrideSeparator";
        private const string DEFAULT_SEPARATOR = "DefaultSeparator";

        /// <summary>
        /// Only comma and semicolon are accepted as the default separator.
        /// </summary>
        private static string[] allowedSeparators = new string[] { ",",";"};

        public static string DefaultSeparator
        {
            get {
                string separator =  new Config.Settings().GetSetting(DEFAULT_SEPARATOR, "");
                // A missing or disallowed stored value is overwritten with "," and returned. For
                // example, a stored "|" is reset, so the next read finds ",".
                if (string.IsNullOrEmpty(separator) || !allowedSeparators.Contains(separator))
                {
                    DefaultSeparator = separator = ",";
                }
                return separator;
            }
            set { new Config.Settings().PutSetting(DEFAULT_SEPARATOR, value); }
        }

        public static string OverrideSeparator
        {
            // If nothing is stored, this returns a one-character string holding the NUL character.
            get { return new Config.Settings().GetSetting(OVERRIDE_SEPARATOR, "\0"); }
            set { new Config.Settings().PutSetting(OVERRIDE_SEPARATOR, value); }
        }

        public static string[] AllowedSeparators
        {
            // Callers get the same array used for validation, so changing its elements changes
            // what DefaultSeparator accepts.
            get { return allowedSeparators;  }
        }

        public static string LastSeenChangelogVersion
        {
            get { return new Config.Settings().GetSetting(LAST_SEEN_CHANGELOG_VERSION, ""); }
            set { new Config.Settings().PutSetting(LAST_SEEN_CHANGELOG_VERSION, value); }
        }
    }
}
