/*
 * Holds one settable property per ear for platform, firmware, ruleset, serial number and model
 * name, plus a few values shared by both aids.
 */
using System;
using Component.Contracts.Models;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace DRALADEX.Core.Interfaces.Services
{
    /// <summary>
    /// What crash reports tell of the paired hearing aids.
    /// </summary>
    public interface IHearingAidContext
    {
        /// <summary>
        /// Nullable, so a side can report no platform at all.
        /// </summary>
        Platform? PlatformLeft { get; set; }

        Platform? PlatformRight { get; set; }

        Version FirmwareVersionLeft { get; set; }

        Version FirmwareVersionRight { get; set; }

        Version RulesetVersionLeft { get; set; }

        Version RulesetVersionRight { get; set; }

        string SerialNumberLeft { get; set; }

        string SerialNumberRight { get; set; }

        PairingType PairingType { get; set; }

        bool ConnectedToTelecare { get; set; }

        string ModelNameLeft { get; set; }

        string ModelNameRight { get; set; }

        string ManufacturerName { get; set; }

        /// <summary>
        /// Has only a getter, so callers cannot assign it; the implementing class supplies its
        /// value.
        /// </summary>
        string PlatformString { get; }
    }
}
