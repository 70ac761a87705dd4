/*
 * Lets callers set or read the NavigationPage that navigation runs on, and be notified when it is
 * replaced.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Navigation.Contracts;

public interface IPlatformNavigationProvider
{
    void                    SetCurrentNavigation(object navigationPage);
    void                    SetCurrentNavigation(NavigationPage navigationPage);
    NavigationPage GetCurrentNavigationPage();
    event                   System.EventHandler<Page>               NavigationPageChanged;
}
