using Microsoft.Maui.Controls;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.MAUI.Converters
{
    using Command = Microsoft.Maui.Controls.Command;

    /// <summary>
    /// Lets XAML bind a Func&lt;Task&gt; to a Command property, and back again.
    /// </summary>
    public class AsyncFuncToCommandConverter : BindableObject, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Check if the value passed to the function
            // is an a there to be converted.
            if (value is Func<Task> function)
            {
                // Return a new command with the function
                // passed in.
                return new Command(async () => await function());
            }
            // Values of other types pass through unchanged, including null.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Check if the value passed to the function
            // is an a there to be converted.
            if (value is Command command)
            {
                // Return a new delegate with the command
                // passed in.
                return new Func<Task>(async () => await Task.Run(() => command.Execute(null)));
            }
            return value;
        }
    }
}
