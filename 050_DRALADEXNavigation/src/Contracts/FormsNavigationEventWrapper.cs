/*
 * Bridges MAUI NavigationPage events to the two settable handlers: SetupFromNavigationPage
 * subscribes to Pushed, Popped and PoppedToRoot, and the handlers forward each event with this
 * wrapper as sender and empty arguments. PoppedToRoot goes through the same handler as Popped. The
 * page in the original arguments is not passed on to the handlers.
 */
using Component.Contracts;

namespace DRALADEX.Navigation.Contracts;

public class FormsNavigationEventWrapper : IFormsNavigationEventWrapper
{
    public EventHandler NavigationPushed { get; set; }
    public EventHandler NavigationPopped { get; set; }

    public virtual void OnNavigationPushed(object sender, NavigationEventArgs pushedEventArgs)
    {
        if (NavigationPushed == null) return;
        NavigationPushed(this, EventArgs.Empty);
    }

    public virtual void OnNavigationPopped(object sender, NavigationEventArgs pushedEventArgs)
    {
        // Before the handler hears of the pop, the view model bound to the event's page gets
        // OnNavigatedFrom. Null arguments, or a binding context that does not implement
        // INavigableFrom, skips this step.
        if (pushedEventArgs?.Page.BindingContext is INavigableFrom navigationFrom)
            navigationFrom.OnNavigatedFrom(null);
        if (NavigationPopped == null) return;
        NavigationPopped(this, EventArgs.Empty);
    }

    public void SetupFromNavigationPage(NavigationPage navigationPage)
    {
        if (navigationPage == null)
            return;
        navigationPage.Pushed += OnNavigationPushed;
        navigationPage.Popped += OnNavigationPopped;
        navigationPage.PoppedToRoot += OnNavigationPopped;
    }
}
