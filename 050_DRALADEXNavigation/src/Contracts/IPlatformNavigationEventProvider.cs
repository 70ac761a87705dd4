/*
 * Exposes settable handlers, not events, that are invoked after a page is pushed or popped.
 */
namespace DRALADEX.Navigation.Contracts;

public interface IPlatformNavigationEventProvider
{
        EventHandler      NavigationPushed { get; set; }
        EventHandler      NavigationPopped { get; set; }
}
