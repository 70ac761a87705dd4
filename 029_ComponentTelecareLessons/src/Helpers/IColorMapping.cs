/*
 * Declares the full set of lesson-screen colours a brand must supply, on top of whatever
 * IComponentColorMapping already requires. Values are System.Drawing colours;
 * ColorExtensions.ToMauiColor turns one into a MAUI colour with the same channels.
 * DefaultColorMapping and EvvidorColorMapping implement it from a colour palette, and their static
 * Create methods return it as this type.
 */
using System.Drawing;
using Component.Branding.Abstractions;

namespace Component.Telecare.Lessons.Helpers;

public interface IColorMapping : IComponentColorMapping
{
    /// <summary>
    /// The brands differ here: white in the default mapping, black in Evvidor.
    /// </summary>
    Color PrimaryTextColor { get; }

    /// <summary>
    /// Default reads the lightest neutral here; Evvidor returns a fixed dark grey parsed from hex.
    /// </summary>
    Color HearingLessonsPageBackgroundColor { get; }

    Color HearingLessonsWelcomeProgressContentColor { get; }

    Color HearingLessonsWelcomeSpiritContentColor { get; }

    Color HearingLessonsTabsBackgroundColor { get; }

    Color HearingLessonsPageDescriptionColor { get; }

    Color HearingLessonsPageSubDescriptionColor { get; }

    Color HearingLessonsItemsSeparatorColor { get; }

    Color HearingLessonsItemsDescriptionColor { get; }

    Color HearingLessonsItemsDescriptionInfoColor { get; }

    Color HearingLessonsStatusSuccessColor { get; }

    Color HearingLessonsDisabledMessageColor { get; }

    /// <summary>
    /// Paired with HearingLessonsProgressBarColor; both implementations use the success colour for
    /// that one.
    /// </summary>
    Color HearingLessonsProgressBarUnfinishedColor { get; }

    Color HearingLessonsProgressBarColor { get; }

    Color HearingLessonDetailTitle { get; }

    Color HearingLessonDetailControlEventsColor { get; }

    Color HearingLessonDetailHeadingColor { get; }

    Color HearingLessonDetailDescriptionColor { get; }

    Color HearingLessonDetailHowToColor { get; }

    Color HearingLessonDetailSoundQualityColor { get; }

    Color HearingLessonDetailRateIconBackgroundColor { get; }

    Color HearingLessonDetailThumbsUpIconColor { get; }

    Color HearingLessonDetailThumbsDownIconColor { get; }

    Color HearingLessonsRatingSuccessLabelColor { get; }

    Color HearingLessonsRatingSuccessIconColor { get; }

    Color HearingLessonsRatingSuccessSpiritLabelColor { get; }

    Color HearingLessonsRatingSuccessNavigationButtonBackgroundColor { get; }

    Color HearingLessonsRatingSuccessNavigationButtonBorderColor { get; }

    Color HearingLessonsRatingSuccessNavigationButtonTextColor { get; }

    Color HearingLessonsAnswersSoundIssueColor { get; }

    Color HearingLessonsAnswersOptionsTextBorderColor { get; }

    Color HearingLessonsAnswersOptionsTextColor { get; }

    /// <summary>
    /// Default uses black here and Evvidor white, matching each brand's screen text rather than
    /// PrimaryTextColor.
    /// </summary>
    Color HearingLessonsTabForegroundColor { get; }

    Color HearingLessonsTabHighlightColor { get; }

    Color HearingLessonsProgressTextColor { get; }
}
