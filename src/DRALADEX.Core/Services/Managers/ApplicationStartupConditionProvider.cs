using DRALADEX.Core.Interfaces.Services.Managers;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Whether the app's main activity is started, as the activity reports it.
    /// </summary>
    public class ApplicationStartupConditionProvider : IApplicationStartupConditionProvider
    {
        public bool IsAppStarted { get; set; }
    }
}
