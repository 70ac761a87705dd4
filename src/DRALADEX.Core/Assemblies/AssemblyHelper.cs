using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;

namespace DRALADEX.Core.Assemblies
{
    /// <summary>
    /// Answers an assembly load the default context cannot satisfy with an already loaded
    /// assembly of the same name, whatever its version.
    /// </summary>
    public class AssemblyHelper
    {
        public static AssemblyHelper Instance { get; } = new();

        public Assembly ResolveDependentAssembly(AssemblyLoadContext context, AssemblyName assemblyName)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(assembly => string.Equals(assembly.GetName().Name, assemblyName.Name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
