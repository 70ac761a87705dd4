/*
 * Holds a web-view pop-up's URL, its cancel-button visibility and its cancel command.
 */
using System.Windows.Input;
using Component.Contracts.Commands;

namespace Component.Consent.ViewModels;

public class WebViewPopUpPageViewModel
{
    public bool IsCancelButtonVisible { get; set; }

    public required Uri? Url { get; set; }

    public ICommand? CancelCommand { get; set; }
}
