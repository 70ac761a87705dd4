using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Internal
{
    /// <summary>
    /// Channel-table bytes carry the label numbers; a byte with no label gives Unknown.
    /// </summary>
    internal class ProgramNameLabelParser : IProgramNameLabelParser
    {
        public ProgramNameLabel FromBrandedPlatform(Platform platform, byte value, Brand brand = Brand.Unknown)
        {
            return Enum.IsDefined(typeof(ProgramNameLabel), (int)value) ? (ProgramNameLabel)value : ProgramNameLabel.Unknown;
        }
    }
}
