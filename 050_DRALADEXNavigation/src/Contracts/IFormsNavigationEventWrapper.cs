/*
 * Adds to the event provider the step of hooking its handlers to a MAUI NavigationPage.
 */
using Microsoft.Maui.Controls;
using Component.Contracts;

namespace DRALADEX.Navigation.Contracts;

public interface IFormsNavigationEventWrapper: IPlatformNavigationEventProvider
{
    void SetupFromNavigationPage(NavigationPage navigationPage);
}
