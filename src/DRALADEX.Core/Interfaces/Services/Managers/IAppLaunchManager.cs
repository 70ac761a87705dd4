using System.Threading.Tasks;

namespace DRALADEX.Core.Interfaces.Services.Managers
{
    /// <summary>
    /// Opens the app's first page once consent is settled.
    /// </summary>
    public interface IAppLaunchManager
    {
        Task InitiateLaunchSequence();

        Task ShowAlphaWarning();

        /// <summary>
        /// Shows the home page inside the main drawer again, the drawer item with the given title
        /// selected.
        /// </summary>
        Task SetCurrentDetailPage(string pageTitle, bool resetNavigation);
    }
}
