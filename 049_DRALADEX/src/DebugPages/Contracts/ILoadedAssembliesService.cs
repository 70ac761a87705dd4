using System.Collections.Generic;
using System.Reflection;

namespace DRALADEX.DebugPages.Contracts
{
    /// <summary>
    /// The assemblies loaded in the app's process.
    /// </summary>
    public interface ILoadedAssembliesService
    {
        IEnumerable<Assembly> GetLoadedAssemblies();
    }
}
