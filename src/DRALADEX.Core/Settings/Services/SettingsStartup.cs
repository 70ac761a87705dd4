
namespace DRALADEX.Core.Settings.Services
{
    /// <summary>
    /// Registers nothing: the settings screens' view models and services are registered with the
    /// app's others in 045's BootstrapperBase.
    /// </summary>
    public static class SettingsStartup
    {
        public static void Init(DryIoc.IContainer container)
        {
        }
    }
}
