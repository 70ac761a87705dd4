/*
 * Defines the six palette groups a color palette exposes, each readable and replaceable as a
 * whole. ColorPalette implements it and fills all six in its constructor.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public interface IColorPalette
    {
        BrandPalette BrandPalette
        {
            get;
            set;
        }
        HearingAidPalette HearingAidPalette { get; set; }

        NeutralPalette NeutralPalette
        {
            get;
            set;
        }

        StatusPalette StatusPalette
        {
            get;
            set;
        }

        SupportPalette SupportPalette
        {
            get;
            set;
        }

        DarkModePalette DarkModePalette
        {
            get;
            set;
        }
    }
}
