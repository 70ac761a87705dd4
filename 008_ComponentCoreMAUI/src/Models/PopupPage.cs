/*
 * Wraps a Mopups popup page behind the contract IPopupPage and converts both ways. The cast back
 * only works on instances made by this wrapper class, and BindingContext is copied once at
 * construction rather than kept in sync with the wrapped page.
 */
using Component.Contracts.Models;
using Mopups.Pages;

namespace Component.Core.MAUI.Models;

public class PopupPage : IPopupPage
{
    public object? BindingContext { get; set; }
    public Mopups.Pages.PopupPage Content { get; }

    public PopupPage(Mopups.Pages.PopupPage content)
    {
        Content = content;
        BindingContext = Content.BindingContext;
    }
}

public static class PopupPageExtensions
{
    public static Mopups.Pages.PopupPage ToRgPopupPage(this IPopupPage popupPage)
    {
        return ((PopupPage)popupPage).Content;
    }

    public static IPopupPage FromRgPopupPage(this Mopups.Pages.PopupPage popupPage)
    {
        return new PopupPage(popupPage);
    }
}
