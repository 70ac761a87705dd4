namespace Component.Wellbeing.Abstractions.Models;

/// <summary>
/// The wellbeing component's active state before and after a change.
/// </summary>
public class IsActiveChangedEventArgs : EventArgs
{
    public IsActiveChangedEventArgs(bool previousState, bool newState)
    {
        PreviousState = previousState;
        NewState = newState;
    }

    public bool PreviousState { get; }

    public bool NewState { get; }
}
