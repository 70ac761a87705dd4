/*
 * Gives extension code the app's current navigation stack and uses it to pop back to the topmost
 * page of a given type. The stack is read again from Application.Current.MainPage on every access
 * to Navigation, so only a NavigationPage or FlyoutPage main page is supported.
 */
using Component.Contracts;
using System.Diagnostics.CodeAnalysis;
using INavigation = Microsoft.Maui.Controls.INavigation;

namespace Component.Consent.Maui.Extension
{
    [ExcludeFromCodeCoverage]
    public static class NavigationExtension
    {
        internal static INavigation Navigation
        {
            get
            {
                // A NavigationPage uses its own stack and a FlyoutPage uses its Detail page's
                // stack; any other main page, including null, throws NotSupportedException.
                return Microsoft.Maui.Controls.Application.Current.MainPage switch
                {
                    NavigationPage { } page => page.Navigation,
                    FlyoutPage flyoutPage => flyoutPage.Detail.Navigation,
                    _ => throw new NotSupportedException("MainPage not supported: " + Microsoft.Maui.Controls.Application.Current.MainPage?.GetType().FullName + ")"),
                };
            }
        }

        public static async Task PopUntilDestination(this INavigationService navigationService, Type DestinationPage)
        {
            if (navigationService == null) return;
            // LastOrDefault picks the instance nearest the top when the type appears more than
            // once; with no match the index below is -1 and the method returns without navigating.
            var targetPage = Navigation.NavigationStack.LastOrDefault(x => x.GetType() == DestinationPage);
            int targetIndex = Navigation.NavigationStack.ToList().IndexOf(targetPage);
            if (targetIndex < 0) return;
            // Removes every page strictly between the target and the top page, e.g. count 5 and
            // target 1 removes index 3 then index 2, leaving [0, 1, top] so the final back step
            // lands on the target.
            for (int i = Navigation.NavigationStack.Count, j = targetIndex; i - 2 > j; i--)
            {
                Navigation.RemovePage(Navigation.NavigationStack[i - 2]);
            }
            await navigationService.GoBackAsync();
        }
    }
}
