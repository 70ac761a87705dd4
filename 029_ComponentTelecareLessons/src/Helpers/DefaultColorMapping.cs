/*
 * Supplies the lesson screens' colours for the default brand, each property reading one entry from
 * the injected palette on every access, with nothing cached. Backgrounds take the palette's
 * lightest neutral, highlights and buttons the brand's primary base, and success, progress and
 * rating icons the status palette.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Color = System.Drawing.Color;

namespace Component.Telecare.Lessons.Helpers;

[ExcludeFromCodeCoverage]
public class DefaultColorMapping : IColorMapping
{
    /// <summary>
    /// Palette every property reads from; it is not checked for null, so a null palette fails on
    /// the first property read rather than at construction.
    /// </summary>
    private readonly Branding.Abstractions.ColorPalette.IColorPalette _colorPalette;

    public DefaultColorMapping(Branding.Abstractions.ColorPalette.IColorPalette colorPalette)
    {
        _colorPalette = colorPalette;
    }

    /// <summary>
    /// Same as the constructor but typed as IColorMapping, so it fits a Func from palette to
    /// mapping.
    /// </summary>
    public static IColorMapping Create(Branding.Abstractions.ColorPalette.IColorPalette colorPalette)
    {
        return new DefaultColorMapping(colorPalette);
    }

    /// <summary>
    /// White here while the screen texts below are black; the Evvidor mapping inverts both.
    /// </summary>
    public Color PrimaryTextColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsTabForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

    /// <summary>
    /// Shares the brand primary with the rating screen's navigation button background and border,
    /// so changing the brand primary recolours all three.
    /// </summary>
    public Color HearingLessonsTabHighlightColor => _colorPalette.BrandPalette.PrimaryBase;

    public Color HearingLessonsProgressTextColor => _colorPalette.NeutralPalette.NeutralBlack;

    /// <summary>
    /// Same lightest neutral as the tabs background and the rate icon background, so page, tabs and
    /// rate icon blend into one surface.
    /// </summary>
    public Color HearingLessonsPageBackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

    public Color HearingLessonsWelcomeProgressContentColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsWelcomeSpiritContentColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsTabsBackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

    public Color HearingLessonsPageDescriptionColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsPageSubDescriptionColor => _colorPalette.NeutralPalette.NeutralBlack;

    /// <summary>
    /// Shared with HearingLessonsProgressBarUnfinishedColor, so the separator lines and the empty
    /// part of the progress bar always match.
    /// </summary>
    public Color HearingLessonsItemsSeparatorColor => _colorPalette.NeutralPalette.NeutralLighter;

    public Color HearingLessonsItemsDescriptionColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsItemsDescriptionInfoColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsStatusSuccessColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonsDisabledMessageColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsProgressBarUnfinishedColor => _colorPalette.NeutralPalette.NeutralLighter;

    public Color HearingLessonsProgressBarColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonDetailTitle => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonDetailControlEventsColor => _colorPalette.NeutralPalette.NeutralBase;

    public Color HearingLessonDetailHeadingColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonDetailDescriptionColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonDetailHowToColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonDetailSoundQualityColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonDetailRateIconBackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

    public Color HearingLessonDetailThumbsUpIconColor => _colorPalette.StatusPalette.SuccessBase;

    /// <summary>
    /// The only property here that reads the error colour.
    /// </summary>
    public Color HearingLessonDetailThumbsDownIconColor => _colorPalette.StatusPalette.ErrorBase;

    public Color HearingLessonsRatingSuccessLabelColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsRatingSuccessIconColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonsRatingSuccessSpiritLabelColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsRatingSuccessNavigationButtonBackgroundColor => _colorPalette.BrandPalette.PrimaryBase;

    public Color HearingLessonsRatingSuccessNavigationButtonBorderColor => _colorPalette.BrandPalette.PrimaryBase;

    /// <summary>
    /// White text on the primary-base button background set just above.
    /// </summary>
    public Color HearingLessonsRatingSuccessNavigationButtonTextColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsAnswersSoundIssueColor => _colorPalette.NeutralPalette.NeutralBlack;

    /// <summary>
    /// Border and text of the answer options share the dark neutral, so an option's outline matches
    /// its label.
    /// </summary>
    public Color HearingLessonsAnswersOptionsTextBorderColor => _colorPalette.NeutralPalette.NeutralDark;

    public Color HearingLessonsAnswersOptionsTextColor => _colorPalette.NeutralPalette.NeutralDark;
}
