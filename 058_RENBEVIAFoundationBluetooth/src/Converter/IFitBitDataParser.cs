/*
 * Parses a byte array into a list of FitBit data entries.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

internal interface IFitBitDataParser
{
    List<FitBitData> ToFitBitData(byte[] data);
}
