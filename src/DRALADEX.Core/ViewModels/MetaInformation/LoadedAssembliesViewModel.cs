/*
 * Lists the loaded assemblies' meta information, taken once in the constructor, so assemblies
 * loaded after the page model is built do not appear.
 */
using System.Collections.Generic;
using DRALADEX.Core.Services.MetaInformation;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.MetaInformation;

namespace DRALADEX.Core.ViewModels.MetaInformation
{
    /// <summary>
    /// The assemblies loaded in the app, with their versions.
    /// </summary>
    public class LoadedAssembliesViewModel : PropertyChangedHandlerBase
    {
        public LoadedAssembliesViewModel(ILoadedAssembliesMetaInformationManager loadedAssembliesMetaInformationManager)
        {
            Assemblies = loadedAssembliesMetaInformationManager.GetMetaInformation();
        }

        public IReadOnlyList<MetaInformationData> Assemblies { get; }
    }
}
