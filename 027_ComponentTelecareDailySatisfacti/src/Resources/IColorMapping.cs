/*
 * Lists the colours the daily satisfaction pages and models take from a brand: training and
 * questionnaire pages, emoticon tints, answer options in both states, primary and secondary
 * buttons, and a shadow. It extends IComponentColorMapping, so an implementation must also meet
 * that contract.
 */
using System.Drawing;
using Component.Branding.Abstractions;

namespace Component.Telecare.DailySatisfaction.Resources
{
    /// <summary>
    /// The daily satisfaction colours; the colour mapper offers each one to the pages as
    /// "DailySatisfaction.&lt;name&gt;".
    /// </summary>
    public interface IColorMapping : IComponentColorMapping
    {
        Color TrainingBackgroundColor { get; }
        Color TrainingHeaderTextColor { get; }
        /// <summary>
        /// DailySatisfactionEmoticon reads this pair. The emoticon of the current rating gets the
        /// selected colour and every other one the unselected colour.
        /// </summary>
        Color EmoticonSelectedColor { get; }
        Color EmoticonUnselectedColor { get; }
        Color QuestionnaireBackgroundColor { get; }
        Color QuestionTextColor { get; }
        Color MessageTextColor { get; }
        Color ListViewBackgroundColor { get; }
        Color RatingOptionsSelectedBackgroundColor { get; }
        Color RatingOptionsSelectedBorderColor { get; }
        Color RatingOptionsSelectedTextColor { get; }
        Color RatingOptionsUnselectedBackgroundColor { get; }
        Color RatingOptionsUnSelectedBorderColor { get; }
        Color RatingOptionsUnSelectedTextColor { get; }
        Color DisabledButtonTextColor { get; }
        Color PrimaryButtonBackgroundColor { get; }
        Color PrimaryButtonPressedBackgroundColor { get; }
        Color PrimaryButtonTextColor { get; }
        Color SecondaryButtonBorderColor { get; }
        Color SecondaryButtonPressedBackgroundColor { get; }
        Color SecondaryButtonTextColor { get; }
        Color PrimaryShadowBrushColor { get; }
    }
}
