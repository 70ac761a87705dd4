namespace Component.Consent.Maui.Extension
{
    /// <summary>
    /// Static class for conversions to and from color spaces
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// Converts from System.Drawing.Color to Microsoft.Maui.Graphics.Color
        /// </summary>
        public static Color ToMauiColor(this System.Drawing.Color drawingColor)
        {
            // Colours that are not fully opaque are premultiplied, e.g. R 200 at alpha 128 gives
            // 200*128/255 = 100.
            int alpha = drawingColor.A;
            return ((alpha == 255)) ? Color.FromRgba(drawingColor.R, drawingColor.G, drawingColor.B, drawingColor.A) : Color.FromRgba((int)(byte)((drawingColor.R * alpha) / 255), (int)(byte)((drawingColor.G * alpha) / 255), (int)(byte)((drawingColor.B * alpha) / 255), alpha);
        }
    }
}
