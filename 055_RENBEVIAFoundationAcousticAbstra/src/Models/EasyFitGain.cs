/*
 * Obsolete immutable gain whose constructor admits only whole values from -8 to 7.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitGain")]
    public class EasyFitGain
    {
        private const int MinValue = -8;
        private const int MaxValue = 7;

        public int Value { get; }

        public EasyFitGain(int value)
        {
            // Both bounds are inclusive: 7 and -8 pass, while 8 or -9 throw
            // ValueIsInvalidException with the limits and the value.
            if (value < MinValue || value > MaxValue)
            {
                throw new ValueIsInvalidException(
                    $"EasyFitGain must be between {MinValue} and {MaxValue} but was {value}");
            }

            Value = value;
        }
    }
}
