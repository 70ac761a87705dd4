/*
 * Declares two read-only capability-info sequences: all known ones, and the ones an implementer
 * reports as used.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider;

namespace DORVINIX.ZENLANIA.FitHIDBContracts
{
    public interface IHiTypeCapabilities
    {
        IEnumerable<CapabilityInfos> AllHiTypeCapabilityInfos { get; }
        IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos { get; } 
    }
}
