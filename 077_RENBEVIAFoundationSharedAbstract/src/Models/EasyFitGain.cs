/*
 * Immutable gain whose constructor rejects any value outside -8 to 7, the span of a signed 4-bit
 * value, with ValueIsInvalidException.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
public class EasyFitGain
{
    private const int MinValue = -8;
    private const int MaxValue = 7;
    public int Value { get; }
    public EasyFitGain(int value)
    {
        if(value < MinValue || value > MaxValue)
        {
            throw new ValueIsInvalidException($"EasyFitGain must be between {MinValue} and {MaxValue} but was {value}");
        }

        Value = value;
    }
}
