/*
 * Lists every assembly reported by the loaded-assemblies service as one name-and-version entry,
 * sorted by name with an ordinal comparison so the order does not depend on the current culture.
 */
using System.Collections.Generic;
using System.Linq;
using DRALADEX.DebugPages.Contracts;
using RENBEVIA.Foundation.MetaInformation;

namespace DRALADEX.Core.Services.MetaInformation
{
    /// <summary>
    /// Name and version of each loaded assembly, by name.
    /// </summary>
    public class LoadedAssembliesMetaInformationManager : ILoadedAssembliesMetaInformationManager
    {
        private readonly ILoadedAssembliesService _loadedAssembliesService;

        public LoadedAssembliesMetaInformationManager(ILoadedAssembliesService loadedAssembliesService)
        {
            _loadedAssembliesService = loadedAssembliesService;
        }

        /// <summary>
        /// Each assembly's AssemblyName supplies Version and Name, and a new list is built on every
        /// call, so later loads appear on the next call. Ordinal order compares character codes, so
        /// "System" sorts before "mscorlib".
        /// </summary>
        public IReadOnlyList<MetaInformationData> GetMetaInformation() =>
            _loadedAssembliesService.GetLoadedAssemblies()
                .Select(assembly => assembly.GetName())
                .Select(name => new MetaInformationData(name.Version, name.Name))
                .OrderBy(information => information.ComponentName, StringComparer.Ordinal)
                .ToList();
    }
}
