/*
 * Chip type codes, read by HiTypeUri from the second URI number.
 */
namespace Component.Domain.Model
{
    public enum IcType
    {
        D9 = 17,
        D9Plus = 18,
        D10 = 19,
        D10_1 = 20,
        D11 = 21,
        D12 = 22
    }
}
