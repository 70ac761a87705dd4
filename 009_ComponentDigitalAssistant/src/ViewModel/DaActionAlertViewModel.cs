/*
 * Backs an action-list alert. Picking an enabled row closes the alert and reports that row's index
 * through the callback, while Cancel only closes it.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Interfaces;

namespace Component.DigitalAssistant.ViewModel;
public partial class DaActionAlertViewModel
{
    private readonly List<SettingsMenuRowItem>? _actions;
    private readonly Action<int> _callback;
    private SettingsMenuRowItem? _inputAsString;
    private readonly Action _close;

    public string Title { get; set; }

    public List<SettingsMenuRowItem>? Actions { get; set; }

    /// <summary>
    /// Position of the selected row in the list given to the constructor, or -1 when it is not
    /// found there.
    /// </summary>
    public int Input
    {
        get { return _actions.IndexOf(InputAsString); }
    }

    public string CancelButtonText { get; set; }

    public SettingsMenuRowItem InputAsString
    {
        get { return _inputAsString; }

        // Close runs before the callback. A row that is not in the list, or a disabled row, is
        // stored but triggers nothing.
        set
        {
            _inputAsString = value;

            if (Input >= 0 && value.IsEnabled)
            {
                _close();
                _callback(Input);
            }
        }
    }

    public DaActionAlertViewModel(List<SettingsMenuRowItem>? actions, Action<int> callback, string title, string cancelButtonText, Action close)
    {
        _actions = actions;
        _callback = callback;
        Title = title;
        Actions = actions;
        _close = close;
        CancelButtonText = cancelButtonText;
    }

    [RelayCommand]
    private void Cancel()
    {
        _close();
    }
}
