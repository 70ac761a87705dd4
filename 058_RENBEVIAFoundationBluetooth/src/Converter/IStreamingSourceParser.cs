/*
 * Maps one raw byte to a streaming source; the same byte is interpreted according to the given
 * platform.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IStreamingSourceParser
{
    InternalStreamingSource ToStreamingSource(byte value, Platform platform);
}
