/*
 * Plain data holder for a dialog or popup. It holds the texts, image source, confirm and cancel
 * commands, and the cancel-visibility and destructive flags. It raises no change notifications.
 */
using System.Windows.Input;

namespace Component.Consent.ViewModels;

public class DialogAndPopUpPageViewModel
{
    public bool IsCancelButtonVisible { get; set; }

    public string Title { get; set; }
    public string Message { get; set; }
    public string ImageSource { get; set; }

    public ICommand ConfirmCommand { get; set; }
    public ICommand CancelCommand { get; set; }
    public string ConfirmText { get; set; }
    public string CancelText { get; set; }
    public bool IsDestructive { get; set; }
}
