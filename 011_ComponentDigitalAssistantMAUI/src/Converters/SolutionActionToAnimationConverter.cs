using System.Globalization;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.MAUI.Converters;

/// <summary>
/// The animation shown while a solution step is written to the hearing aids; a step that writes
/// nothing (None, Keep) has none.
/// </summary>
public class SolutionActionToAnimationConverter : IValueConverter
{
    private const string ProgrammingAnimation = "sliders.json";

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is SolutionAction.None or SolutionAction.Keep or null ? null : ProgrammingAnimation;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
