/*
 * Maps every daily satisfaction colour to a colour of the injected palette. Page backgrounds are
 * NeutralWhite, headings and questions NeutralBlack, and messages NeutralDark. The brand's
 * PrimaryBase marks the selected emoticon, the selected option, button fills and borders. Only the
 * page background and text colours are virtual; the emoticon, option and button colours are fixed
 * here. A subclass can therefore change the page look while the brand colours stay the same.
 */
using System.Drawing;
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Telecare.DailySatisfaction.Resources
{
    /// <summary>
    /// Light pages with the brand's primary colour on buttons, the selected option and the selected
    /// emoticon.
    /// </summary>
    public class DefaultColorMapping : IColorMapping
    {
        /// <summary>
        /// Protected so subclasses pick their overrides from the same palette.
        /// </summary>
        protected readonly IColorPalette ColorPalette;

        public DefaultColorMapping(IColorPalette colorPalette)
        {
            ColorPalette = colorPalette;
        }

        public virtual Color TrainingBackgroundColor => ColorPalette.NeutralPalette.NeutralWhite;
        public virtual Color TrainingHeaderTextColor => ColorPalette.NeutralPalette.NeutralBlack;
        /// <summary>
        /// The selected emoticon uses the brand's PrimaryBase and the others use NeutralBase. That
        /// contrast is what marks the current rating.
        /// </summary>
        public Color EmoticonSelectedColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color EmoticonUnselectedColor => ColorPalette.NeutralPalette.NeutralBase;
        public virtual Color QuestionnaireBackgroundColor => ColorPalette.NeutralPalette.NeutralWhite;
        public virtual Color QuestionTextColor => ColorPalette.NeutralPalette.NeutralBlack;
        public virtual Color MessageTextColor => ColorPalette.NeutralPalette.NeutralDark;
        public virtual Color ListViewBackgroundColor => ColorPalette.NeutralPalette.NeutralWhite;
        /// <summary>
        /// A selected option is filled and bordered in PrimaryBase with NeutralWhite text. An
        /// unselected one keeps the PrimaryBase border and text on the virtual unselected
        /// background, so the border outlines both states.
        /// </summary>
        public Color RatingOptionsSelectedBackgroundColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color RatingOptionsSelectedBorderColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color RatingOptionsSelectedTextColor => ColorPalette.NeutralPalette.NeutralWhite;
        public virtual Color RatingOptionsUnselectedBackgroundColor => ColorPalette.NeutralPalette.NeutralWhite;
        public Color RatingOptionsUnSelectedBorderColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color RatingOptionsUnSelectedTextColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color DisabledButtonTextColor => ColorPalette.NeutralPalette.NeutralLight;
        /// <summary>
        /// Pressed states move one step in the brand palette: primary buttons darken to
        /// PrimaryDark, and secondary ones fill with PrimaryLight.
        /// </summary>
        public Color PrimaryButtonBackgroundColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color PrimaryButtonPressedBackgroundColor => ColorPalette.BrandPalette.PrimaryDark;
        public Color PrimaryButtonTextColor => ColorPalette.NeutralPalette.NeutralWhite;
        public Color SecondaryButtonBorderColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color SecondaryButtonPressedBackgroundColor => ColorPalette.BrandPalette.PrimaryLight;
        public Color SecondaryButtonTextColor => ColorPalette.BrandPalette.PrimaryBase;
        public Color PrimaryShadowBrushColor => ColorPalette.NeutralPalette.NeutralBlack;
    }
}
