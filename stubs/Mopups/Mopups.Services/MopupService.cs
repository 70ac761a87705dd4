// Stand-in for Mopups.Services.MopupService: the app-wide popup stack. A pushed page appears on top
// (OnAppearing runs) and a removed page disappears (OnDisappearing runs); there is no screen to draw on.
using Mopups.Events;
using Mopups.Interfaces;
using Mopups.Pages;

namespace Mopups.Services
{
    public class MopupService : IPopupNavigation
    {
        private readonly List<PopupPage> _stack = new();

        public static IPopupNavigation Instance { get; } = new MopupService();

        public event EventHandler<PopupNavigationEventArgs>? Pushed;

        public event EventHandler<PopupNavigationEventArgs>? Popped;

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (_stack) return _stack.ToList(); }
        }

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            lock (_stack)
            {
                if (_stack.Contains(page))
                    throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before pushing it again.");
                _stack.Add(page);
            }

            // The popup shows in the app's first window, above its page.
            page.Parent ??= Application.Current?.Windows.FirstOrDefault()?.Page;
            page.SendAppearing();
            // animate is only handed to the Pushed event here. Mopups itself animates the popup
            // with it, and its task ends after that.
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true) => RemovePageAsync(Top(), animate);

        public async Task PopAllAsync(bool animate = true)
        {
            Top();
            while (PopupStack.Count > 0)
                await PopAsync(animate);
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            lock (_stack)
            {
                if (!_stack.Remove(page))
                    throw new InvalidOperationException("The page has not been pushed yet or has been removed already.");
            }

            page.SendDisappearing();
            page.Parent = null;
            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            return Task.CompletedTask;
        }

        private PopupPage Top()
        {
            lock (_stack)
                return _stack.Count > 0 ? _stack[^1] : throw new InvalidOperationException("No Page in PopupStack");
        }
    }
}
