/*
 * Describes a GATT characteristic by a Guid array, a description and its owning service.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    internal interface IBleCharacteristic
    {
        string Description { get; }

        Guid[] Ids { get; }

        IBleService Service { get; }
    }
}
