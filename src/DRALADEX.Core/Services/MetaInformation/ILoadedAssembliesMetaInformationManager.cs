/*
 * Declares one call that returns a read-only list of meta information data entries.
 */
using System.Collections.Generic;
using RENBEVIA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation
{
    public interface ILoadedAssembliesMetaInformationManager
    {
        IReadOnlyList<MetaInformationData> GetMetaInformation();
    }
}
