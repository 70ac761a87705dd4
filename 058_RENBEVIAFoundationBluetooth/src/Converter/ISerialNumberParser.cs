/*
 * Reads a serial number from advertising bytes, or from characteristic bytes identified by a Guid.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System;

internal interface ISerialNumberParser
{
    string FromAdvertisingInfo(byte[] data);

    string FromCharacteristic(byte[] data, Guid id);
}
