/*
 * Text mostly takes the palette's white, and highlights and buttons take its primary light, while
 * success and error use the same status entries as the default mapping. The fixed backgrounds are
 * parsed from hex strings by SetColor on every read, since these getters cache nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using Color = System.Drawing.Color;

namespace Component.Telecare.Lessons.Helpers;

/// <summary>
/// Lesson-screen colours for the Evvidor brand: a dark theme with light text, using three fixed
/// greys that the palette does not supply.
/// </summary>
[ExcludeFromCodeCoverage]
public class EvvidorColorMapping : IColorMapping
{
    /// <summary>
    /// Palette read by all properties except the ones built by SetColor.
    /// </summary>
    private readonly Branding.Abstractions.ColorPalette.IColorPalette _colorPalette;

    public EvvidorColorMapping(Branding.Abstractions.ColorPalette.IColorPalette colorPalette)
    {
        _colorPalette = colorPalette;
    }

    public static IColorMapping Create(Branding.Abstractions.ColorPalette.IColorPalette colorPalette)
    {
        return new EvvidorColorMapping(colorPalette);
    }

    public Color PrimaryTextColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsTabForegroundColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsTabHighlightColor => _colorPalette.BrandPalette.PrimaryLight;

    public Color HearingLessonsProgressTextColor => _colorPalette.NeutralPalette.NeutralWhite;

    /// <summary>
    /// Parsed as red, green and blue of 0x12 each, that is 18, 18, 18, with full alpha.
    /// </summary>
    public Color HearingLessonsPageBackgroundColor => SetColor("#121212");

    public Color HearingLessonsWelcomeProgressContentColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsWelcomeSpiritContentColor => _colorPalette.NeutralPalette.NeutralWhite;

    /// <summary>
    /// Same fixed value as the unfinished progress bar and the rate icon background, so tabs, empty
    /// bar track and rate icon share one surface.
    /// </summary>
    public Color HearingLessonsTabsBackgroundColor => SetColor("#222222");

    public Color HearingLessonsPageDescriptionColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsPageSubDescriptionColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsItemsSeparatorColor => _colorPalette.NeutralPalette.NeutralDarker;

    public Color HearingLessonsItemsDescriptionColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsItemsDescriptionInfoColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsStatusSuccessColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonsDisabledMessageColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsProgressBarUnfinishedColor => SetColor("#222222");

    public Color HearingLessonsProgressBarColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonDetailTitle => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonDetailControlEventsColor => _colorPalette.NeutralPalette.NeutralBase;

    public Color HearingLessonDetailHeadingColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonDetailDescriptionColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonDetailHowToColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonDetailSoundQualityColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonDetailRateIconBackgroundColor => SetColor("#222222");

    public Color HearingLessonDetailThumbsUpIconColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonDetailThumbsDownIconColor => _colorPalette.StatusPalette.ErrorBase;

    public Color HearingLessonsRatingSuccessLabelColor => _colorPalette.NeutralPalette.NeutralWhite;

    public Color HearingLessonsRatingSuccessIconColor => _colorPalette.StatusPalette.SuccessBase;

    public Color HearingLessonsRatingSuccessSpiritLabelColor => _colorPalette.NeutralPalette.NeutralWhite;

    /// <summary>
    /// Button background and border both use the primary light, with black text on top from
    /// HearingLessonsRatingSuccessNavigationButtonTextColor.
    /// </summary>
    public Color HearingLessonsRatingSuccessNavigationButtonBackgroundColor => _colorPalette.BrandPalette.PrimaryLight;

    public Color HearingLessonsRatingSuccessNavigationButtonBorderColor => _colorPalette.BrandPalette.PrimaryLight;

    public Color HearingLessonsRatingSuccessNavigationButtonTextColor => _colorPalette.NeutralPalette.NeutralBlack;

    public Color HearingLessonsAnswersSoundIssueColor => _colorPalette.NeutralPalette.NeutralWhite;

    /// <summary>
    /// Options use the light neutral instead of the white used by other text here, for both outline
    /// and label.
    /// </summary>
    public Color HearingLessonsAnswersOptionsTextBorderColor => _colorPalette.NeutralPalette.NeutralLight;

    public Color HearingLessonsAnswersOptionsTextColor => _colorPalette.NeutralPalette.NeutralLight;

    /// <summary>
    /// Turns a six-digit hex string, with or without a leading '#', into an opaque colour. For
    /// "#222222" the '#' is dropped, each pair "22" parses with invariant hex rules to 34, and
    /// Color.FromArgb(34, 34, 34) gives alpha 255. Characters after the sixth are ignored, so a
    /// value carrying an alpha pair is read as its first three pairs.
    /// </summary>
    private static Color SetColor(string hexValue)
    {
        if (hexValue.StartsWith('#'))
        {
            hexValue = hexValue.Substring(1);
        }

        // Fewer than six digits makes AsSpan throw ArgumentOutOfRangeException, and a non-hex pair
        // makes byte.Parse throw FormatException; neither is caught, so the exception reaches
        // whoever read the property.
        var red = byte.Parse(hexValue.AsSpan(0, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
        var green = byte.Parse(hexValue.AsSpan(2, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
        var blue = byte.Parse(hexValue.AsSpan(4, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);

        return Color.FromArgb(red, green, blue);
    }
}
