namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Value Types used throughout the software.
/// Use this type when defining the type of a returned value. Make sure that the intended type is really matched. 
/// </summary>
public enum ValueType
{
    /// <summary>
    /// Members take implicit values 0 to 2, so reordering them changes stored numbers.
    /// </summary>
    Slider,
    Percentage,
    Position,

    // Another name the callers use for Percentage.
    Percent = Percentage
}
