namespace DRALADEX.Core.Services.MetaInformation
{
    public class LoadedAssembliesMetaInformationManager : ILoadedAssembliesMetaInformationManager
    {
    }
}
