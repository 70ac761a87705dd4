/*
 * Wraps one immutable byte address and prints it as a decimal number.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

public class AcousticAddress(byte address)
{
    public byte Address { get; } = address;
    public override string ToString()
    {
        return Address.ToString();
    }
}
