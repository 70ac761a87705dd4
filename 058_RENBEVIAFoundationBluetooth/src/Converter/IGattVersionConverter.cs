/*
 * Derives a System.Version asynchronously from a device's discovered GATT services.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

internal interface IGattVersionConverter
{
    Task<Version> ToGattVersion(IReadOnlyList<IService> service);
}
