/*
 * Converts a System.Drawing color to a MAUI color, carrying over red, green, blue and alpha bytes.
 */
namespace Component.DigitalAssistant;

public static class ColorExtension
{
	public static Microsoft.Maui.Graphics.Color ToMauiColor(this System.Drawing.Color color)
	{
		return new Microsoft.Maui.Graphics.Color(color.R, color.G, color.B, color.A);
	}
}
