using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.DigitalAssistant.ViewModel;

/// <summary>
/// Base Class For View Models.
/// </summary>
[INotifyPropertyChanged]
public abstract partial class BaseViewModel : INavigableTo, INavigableFrom
{
    /// <summary>
    /// Asynchronous method that is called when the previous page has set INavigableTo to this page.
    /// </summary>
    /// <returns>
    /// A <see cref="Task"/> representing the asynchronous execution of the navigation event.
    /// </returns>
    public virtual Task OnNavigatedFrom(INavigationParameters parameters)
    {
        // Default is a no-op, so derived view models override only the navigation events they need
        // and never have to call the base.
        return Task.CompletedTask;
    }

    /// <summary>
    /// Asynchronous method that is called when the page successfully navigated to this page.
    /// </summary>
    /// <returns>
    /// A <see cref="Task"/> representing the asynchronous execution of the navigation event.
    /// </returns>
    public virtual Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Returns a completed task so overriding stays optional;
        // ConsentAndConnectivityBaseViewModel overrides it to refresh state before the page shows.
        return Task.CompletedTask;
    }
}
