namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Members have implicit values 0 to 2; appending a member keeps the existing numbers.
/// </summary>
public enum BrandType
{
    BrandA,
    BrandX,
    Unknown,

    // The names the brand parser uses for the same categories.
    ConnectedNonHealth = BrandA,
    ConnectedHealth = BrandX,
    Unkown = Unknown
}
