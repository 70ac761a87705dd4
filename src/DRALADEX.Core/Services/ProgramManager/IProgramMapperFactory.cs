namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IProgramMapperFactory
    {
    }
}
