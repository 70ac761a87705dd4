/*
 * Returns DateTime.Now and DateTime.UtcNow fresh on each read; nothing is cached.
 */
using Component.Contracts;

namespace Component.Core.Services
{
    /// <summary>
    /// The device clock.
    /// </summary>
    public class DateTimeProvider : IDateTimeProvider
    {
        public DateTime Now => DateTime.Now;

        public DateTime UtcNow => DateTime.UtcNow;
    }
}
