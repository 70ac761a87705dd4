using Component.Branding.Abstractions.ColorPalette;

namespace Component.Telecare.Chat.Helper
{
    /// <summary>
    /// The Evvidor brand's chat colours, which follow the default mapping of its palette.
    /// </summary>
    public class EvvidorColorMapping : DefaultColorMapping
    {
        public EvvidorColorMapping(IColorPalette colorPalette) : base(colorPalette)
        {
        }
    }
}
