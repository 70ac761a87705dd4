/*
 * Per-side discovery data: a Guid identity, brand, HiType, binaural flag, partner id, an address
 * with its validity flag, full and short names, and a serial number.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class DiscoveryInformationEntity : SideEntity
{
    public Guid Guid { get; set; }

    public Brand Brand { get; set; }

    public long HiType { get; set; }

    public bool IsAddressValid { get; set; }

    public bool IsBinaural { get; set; }

    public string PartnerId { get; set; }

    public string Address { get; set; }

    public string Name { get; set; }

    public string ShortName { get; set; }

    public string SerialNumber { get; set; }
}
