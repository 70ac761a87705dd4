// Stand-in for Mopups.Pages.PopupPage: a content page shown above the current page by MopupService.
using Mopups.Enums;

namespace Mopups.Pages
{
    public class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool BackgroundInputTransparent { get; set; }

        public PaddingSide SystemPaddingSides { get; set; } = PaddingSide.All;

        /// <summary>
        /// Called when the user taps outside the popup's content; the popup closes when this returns true.
        /// </summary>
        protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;
    }
}
