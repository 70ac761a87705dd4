using Component.Wellbeing.Abstractions.Models;

namespace Component.Wellbeing.Abstractions.Interfaces;

/// <summary>
/// Tells whether the wellbeing component is active for the connected hearing system, and when
/// that changes.
/// </summary>
public interface IWellbeingComponentStateHandler
{
    event EventHandler<IsActiveChangedEventArgs> IsActiveChanged;

    Task<bool> IsActive();
}
