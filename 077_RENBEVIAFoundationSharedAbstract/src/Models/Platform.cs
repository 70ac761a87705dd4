namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Unknown is zero; D12Plus is 7 even though it sits between D12 and D13.
/// </summary>
public enum Platform
{
    Unknown = 0,
    D8 = 1,
    D9 = 2,
    D10 = 3,
    D11 = 4,
    D12 = 5,
    D13 = 6,
    D12Plus = 7
}
