/*
 * Parses HiType identifiers and CROS sender flags from byte arrays.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

internal interface IHiTypeParser
{
    bool IsCrosSender(byte[] data);

    ulong ToFullHiType(ulong hiType, ulong receiverSize);

    ulong ToId(byte[] data);
}
