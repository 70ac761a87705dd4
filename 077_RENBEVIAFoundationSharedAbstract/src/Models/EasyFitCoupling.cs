namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Members Type1 to Type4 map to the zero-based values 0 to 3.
/// </summary>
public enum EasyFitCoupling
{
    Type1 = 0,
    Type2 = 1,
    Type3 = 2,
    Type4 = 3,

    // Other names the callers use for the values above.
    Coupling1 = Type1,
    Coupling2 = Type2,
    Coupling3 = Type3,
    Coupling4 = Type4,
    ClosedSpherical = Type1,
    ClosedConical = Type2,
    LooseClosed = Type3,
    OpenFitting = Type4,
    Dome = Type1,
    Fix = Type2,
    Custom = Type3,
    Earmold = Type4
}
