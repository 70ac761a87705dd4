
namespace DRALADEX.Core.Settings.Services
{
    /// <summary>
    /// Registers the settings screens' services; the screens come with the screens issue.
    /// </summary>
    public static class SettingsStartup
    {
        public static void Init(DryIoc.IContainer container)
        {
        }
    }
}
