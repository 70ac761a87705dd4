/*
 * Display settings for one log type: a color code and whether console output shows it. Identity is
 * the Type string alone, so entries with the same type are treated as duplicates.
 */
namespace RENBEVIA.Foundation.Logger
{
    public class LogEntryConfiguration
    {
        public LogEntryConfiguration()
        {
        }

        public LogEntryConfiguration(string type, string colorCode, bool shouldShowInLog)
        {
            Type = type;
            ColorCode = colorCode;
            ShouldShowInLog = shouldShowInLog;
        }

        public string ColorCode { get; set; }
        public bool ShouldShowInLog { get; set; }
        public string Type { get; set; }

        public override bool Equals(object obj)
        {
            var configuration = obj as LogEntryConfiguration;
            // Two null types count as equal.
            return configuration != null && string.Equals(configuration.Type, Type);
        }

        /// <summary>
        /// Null or empty types hash to 0; otherwise the hash is 17 * 23 = 391 plus the string hash,
        /// so equal types give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = 17;

            if (string.IsNullOrEmpty(Type))
            {
                return 0;
            }

            hash = hash * 23 + Type.GetHashCode();

            return hash;
        }
    }
}
