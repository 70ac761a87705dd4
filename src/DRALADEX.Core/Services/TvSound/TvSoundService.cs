namespace DRALADEX.Core.Services.TvSound
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class TvSoundService : ITvSoundService
    {
    }
}
