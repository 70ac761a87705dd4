/*
 * Lists the assemblies loaded into the current application domain, as a fresh array on every call.
 */
using System.Collections.Generic;
using System.Reflection;
using DRALADEX.DebugPages.Contracts;

namespace DRALADEX.DebugPages
{
    public class LoadedAssembliesService : ILoadedAssembliesService
    {
        public IEnumerable<Assembly> GetLoadedAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    }
}
