/*
 * Async hooks to navigate to setup, show a titled notification and find a default brand.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.DebugPages.Contracts;

public interface IFakeHearingAidsGlue
{
    Task NavigateToSetupScreen();

    Task ShowNotification(string title, string message);

    Task<Brand> FindDefaultHaBrand();
}
