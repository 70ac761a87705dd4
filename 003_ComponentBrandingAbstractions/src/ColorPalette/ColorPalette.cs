/*
 * Implements IColorPalette as six palette groups, each filled in the constructor from that group's
 * CreateDefault. The hearing aid, status and neutral groups come with preset colors. The brand,
 * support and dark mode groups come with every color invalid and every gradient null, so they need
 * values assigned before use.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class ColorPalette : Abstractions.ColorPalette.IColorPalette
    {
        /// <summary>
        /// Every CreateDefault shown returns a new object, so two ColorPalette instances never
        /// share a group, and editing one leaves the other unchanged.
        /// </summary>
        public ColorPalette()
        {
            BrandPalette = Abstractions.ColorPalette.BrandPalette.CreateDefault();
            HearingAidPalette = Abstractions.ColorPalette.HearingAidPalette.CreateDefault();
            StatusPalette = Abstractions.ColorPalette.StatusPalette.CreateDefault();
            NeutralPalette = Abstractions.ColorPalette.NeutralPalette.CreateDefault();
            SupportPalette = Abstractions.ColorPalette.SupportPalette.CreateDefault();
            DarkModePalette = Abstractions.ColorPalette.DarkModePalette.CreateDefault();
        }

        public BrandPalette BrandPalette { get; set; }

        public HearingAidPalette HearingAidPalette { get; set; }

        public NeutralPalette NeutralPalette { get; set; }

        public StatusPalette StatusPalette { get; set; }

        public SupportPalette SupportPalette { get; set; }

        public DarkModePalette DarkModePalette { get; set; }
    }
}
