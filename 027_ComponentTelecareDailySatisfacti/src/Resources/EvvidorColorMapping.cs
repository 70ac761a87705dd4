/*
 * Inverts the default mapping's page colours for a dark look. Each virtual background becomes
 * NeutralBlack, heading and question text NeutralWhite, and message text NeutralLighter instead of
 * NeutralDark. The emoticon, option and button colours are inherited unchanged, since they are not
 * virtual.
 */
using System.Drawing;
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Telecare.DailySatisfaction.Resources
{
    /// <summary>
    /// The Evvidor brand's dark pages with light text; buttons and selections as in the default.
    /// </summary>
    public class EvvidorColorMapping : DefaultColorMapping
    {
        public EvvidorColorMapping(IColorPalette colorPalette) : base(colorPalette)
        {
        }

        public override Color TrainingBackgroundColor => ColorPalette.NeutralPalette.NeutralBlack;
        public override Color TrainingHeaderTextColor => ColorPalette.NeutralPalette.NeutralWhite;
        public override Color QuestionnaireBackgroundColor => ColorPalette.NeutralPalette.NeutralBlack;
        public override Color QuestionTextColor => ColorPalette.NeutralPalette.NeutralWhite;
        public override Color MessageTextColor => ColorPalette.NeutralPalette.NeutralLighter;
        public override Color ListViewBackgroundColor => ColorPalette.NeutralPalette.NeutralBlack;
        /// <summary>
        /// Unselected options now sit on black while keeping the inherited PrimaryBase border and
        /// text.
        /// </summary>
        public override Color RatingOptionsUnselectedBackgroundColor => ColorPalette.NeutralPalette.NeutralBlack;
    }
}
