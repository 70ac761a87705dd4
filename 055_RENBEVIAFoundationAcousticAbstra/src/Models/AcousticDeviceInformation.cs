/*
 * Holds a device's ArcAddress, Guid and brand, as passed to IHearingSystemFactory; the constructor
 * stores them unchecked, and all three stay settable afterwards.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    public class AcousticDeviceInformation
    {
        public byte ArcAddress { get; set; }

        public Guid Guid { get; set; }

        public Brand Brand { get; set; }

        public AcousticDeviceInformation(byte arcAddress, Guid guid, Brand brand)
        {
            ArcAddress = arcAddress;
            Guid = guid;
            Brand = brand;
        }
    }
}
