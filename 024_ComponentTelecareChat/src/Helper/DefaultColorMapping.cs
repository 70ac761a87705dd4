/*
 * Supplies the chat component's colors by mapping each named UI slot to a color from an injected
 * palette, satisfying both IColorMapping and IComponentColorMapping with one set of properties.
 * Every property is an expression-bodied getter that reads the palette on each access, so nothing
 * is cached and the only state is the palette reference. Nearly all slots draw from the neutral
 * palette. The brand PrimaryBase marks the send button, the suggestion options, the user's message
 * frame and the equalizer apply button, and the status palette is used once, for the equalizer
 * success icon.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Drawing = System.Drawing;


namespace Component.Telecare.Chat.Helper
{
    [ExcludeFromCodeCoverage]
    public class DefaultColorMapping : IColorMapping, IComponentColorMapping
    {
        /// <summary>
        /// Every color getter dereferences this palette, so it must be non-null before any color is
        /// read.
        /// </summary>
        private readonly IColorPalette _colorPalette;

        public DefaultColorMapping(IColorPalette colorPalette)
        {
            _colorPalette = colorPalette;
        }

        /// <summary>
        /// Input bar: NeutralLightest behind the bar and its keyboard view, white text field and
        /// editor, NeutralLighter field border.
        /// </summary>
        public Drawing.Color ChatInput_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color ChatInput_ResizableViewOnKeyboardBackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color ChatInput_TextFieldBackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color ChatInput_TextFieldBorderColor => _colorPalette.NeutralPalette.NeutralLighter;

        public Drawing.Color ChatInput_EditorBackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color ChatInput_EditorTextColor => _colorPalette.NeutralPalette.NeutralBlack;

        /// <summary>
        /// Placeholder and typed text share NeutralBlack, so the palette does not tell them apart
        /// by color.
        /// </summary>
        public Drawing.Color ChatInput_EditorPlaceholderColor => _colorPalette.NeutralPalette.NeutralBlack;

        /// <summary>
        /// The send button is filled and outlined in brand PrimaryBase, with a white icon on top.
        /// </summary>
        public Drawing.Color ChatInput_SendButtonBackgroundColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color ChatInput_SendButtonBorderColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color ChatInput_SendButtonIconColor => _colorPalette.NeutralPalette.NeutralWhite;

        /// <summary>
        /// Both shadow brushes resolve to the same NeutralBlack.
        /// </summary>
        public Drawing.Color PrimaryShadow_BrushColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color SecondaryShadow_BrushColor => _colorPalette.NeutralPalette.NeutralBlack;

        /// <summary>
        /// Suggestion options are outlined and lettered in PrimaryBase on white.
        /// </summary>
        public Drawing.Color SuggestionOption_TextColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color SuggestionOption_BorderColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color SuggestionOption_BackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        /// <summary>
        /// Assistant messages: black line and time text on a NeutralLighter frame, with a white
        /// border background.
        /// </summary>
        public Drawing.Color AssistantLineLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color AssistantTimeLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color AssistantLineBorder_BackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color AssistantLineFrame_BackgroundColor => _colorPalette.NeutralPalette.NeutralLighter;

        public Drawing.Color ProgramUpdate_BackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color PreviewFrame_BorderColor => _colorPalette.NeutralPalette.NeutralLighter;

        public Drawing.Color PreviewFrame_BackgroundColor => _colorPalette.NeutralPalette.NeutralLighter;

        /// <summary>
        /// User messages reverse the assistant scheme: white text on a PrimaryBase frame, a
        /// NeutralLighter frame border and a NeutralDark border background.
        /// </summary>
        public Drawing.Color UserLineLabel_TextColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color UserTimeLabel_TextColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color UserLineFrame_BackgroundColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color UserLineFrame_BorderColor => _colorPalette.NeutralPalette.NeutralLighter;

        public Drawing.Color UserLineBorder_BackgroundColor => _colorPalette.NeutralPalette.NeutralDark;

        /// <summary>
        /// Contact detail block: every icon and label from here through AddressLabel is
        /// NeutralBlack over a NeutralLightest background.
        /// </summary>
        public Drawing.Color AudiologistInfoView_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color HcpInfoLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color PhoneIcon_ForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color PhoneNumberLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color MailIcon_ForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color MailAddressLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color WebsiteIcon_ForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color WebsiteUrlLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color LocationIcon_ForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color AddressLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color Separator_ForegroundColor => _colorPalette.NeutralPalette.NeutralLighter;

        public Drawing.Color ClockIcon_ForegroundColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color OpeningHoursLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        /// <summary>
        /// The opening hours, the info layout and frame, and the chat view all share
        /// NeutralLightest; the audiologist view alone is white.
        /// </summary>
        public Drawing.Color OpeningHours_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;
        public Drawing.Color AudiologistView_BackgroundColor => _colorPalette.NeutralPalette.NeutralWhite;

        public Drawing.Color HcpInfoLayout_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color HcpInfoFrame_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color ChatView_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        /// <summary>
        /// Equalizer element: black text, and a PrimaryBase apply button whose white text turns
        /// NeutralBase while pressed.
        /// </summary>
        public Drawing.Color FourBandEqChatElement_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color FourBandEqApplyButton_BackgroundColor => _colorPalette.BrandPalette.PrimaryBase;

        public Drawing.Color FourBandEqApplyButton_TextColor => _colorPalette.NeutralPalette.NeutralWhite;
        public Drawing.Color FourBandEqApplyButton_PressedTextColor => _colorPalette.NeutralPalette.NeutralBase;

        /// <summary>
        /// This is the only slot taken from the status palette.
        /// </summary>
        public Drawing.Color FourBandEqSuccessIconColor => _colorPalette.StatusPalette.SuccessBase;

        public Drawing.Color FourBandEqConfirmationIconColor => _colorPalette.NeutralPalette.NeutralBlack;

        /// <summary>
        /// Today marker: the highlighted layout, frame and border use NeutralLighter, and the plain
        /// variants use NeutralLightest.
        /// </summary>
        public Drawing.Color TodayLabel_TextColor => _colorPalette.NeutralPalette.NeutralBlack;

        public Drawing.Color TodayBackgroundStackLayoutHighlighted_BackgroundColor => _colorPalette.NeutralPalette.NeutralLighter;
        public Drawing.Color TodayBackgroundStackLayout_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color TodayBackgroundFrameHighlighted_BackgroundColor => _colorPalette.NeutralPalette.NeutralLighter;
        public Drawing.Color TodayBackgroundFrame_BackgroundColor => _colorPalette.NeutralPalette.NeutralLightest;

        public Drawing.Color TodayBackgroundFrameHighlighted_BorderColor => _colorPalette.NeutralPalette.NeutralLighter;
        /// <summary>
        /// In both states the frame's border color equals its background color: Lightest when
        /// plain, Lighter when highlighted.
        /// </summary>
        public Drawing.Color TodayBackgroundFrame_BorderColor => _colorPalette.NeutralPalette.NeutralLightest;
    }
}
