/*
 * Describes a GATT service by a name and an array of Guid ids.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    internal interface IBleService
    {
        Guid[] Ids { get; }

        string Name { get; }
    }
}
