namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Members Type1 to Type4 map to the zero-based values 0 to 3.
/// </summary>
public enum EasyFitCoupling
{
    Type1 = 0,
    Type2 = 1,
    Type3 = 2,
    Type4 = 3
}
