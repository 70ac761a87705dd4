using Component.DigitalAssistant.MAUI.Views.CustomControls;

namespace Component.DigitalAssistant.MAUI.Views.Utilities;

/// <summary>
/// An SVG icon painted in one tint colour, such as the error icon of the exception page.
/// </summary>
public class TintedSvgCachedImage : TintedCachedImage
{
}
