namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// The digital assistant's inverse-bool converter, under the name the app's pages use.
    /// </summary>
    public class BooleanToInverseConverter : Component.DigitalAssistant.MAUI.Converters.BooleanToInverseConverter
    {
    }
}
