namespace DRALADEX.Core.Services.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>A brand colour (System.Drawing) as a MAUI colour.</summary>
        public static Color ToMauiColor(this System.Drawing.Color color) => Color.FromRgba(color.R, color.G, color.B, color.A);
    }
}
