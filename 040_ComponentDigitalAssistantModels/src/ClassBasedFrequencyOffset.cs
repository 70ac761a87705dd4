/*
 * Holds integer offsets keyed by band for four situations, each a separate dictionary; a null
 * dictionary or a missing band key is possible and left to callers.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    public class ClassBasedFrequencyOffset
    {
        public IDictionary<ClassBasedFrequencyOffsetBands, int> Relax { get; set; }

        public IDictionary<ClassBasedFrequencyOffsetBands, int> Challenging { get; set; }

        public IDictionary<ClassBasedFrequencyOffsetBands, int> Music { get; set; }

        public IDictionary<ClassBasedFrequencyOffsetBands, int> Car { get; set; }
    }

    public enum ClassBasedFrequencyOffsetBands
    {
        /// <summary>
        /// None takes the enum value 0, so a default or uninitialized band key reads as None rather
        /// than Band01.
        /// </summary>
        None,
        Band01,
        Band02,
        Band03,
        Band04,
        Band05,
        Band06,
        Band07,
        Band08
    }
}
