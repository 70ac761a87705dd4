// Stand-in for Mopups.Interfaces.IPopupNavigation: the stack of popup pages shown above the app.
using Mopups.Events;
using Mopups.Pages;

namespace Mopups.Interfaces
{
    public interface IPopupNavigation
    {
        event EventHandler<PopupNavigationEventArgs>? Pushed;

        event EventHandler<PopupNavigationEventArgs>? Popped;

        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}
