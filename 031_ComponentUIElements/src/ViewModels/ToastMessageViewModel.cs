/*
 * Holds the bindable state of one toast: message, duration, colors, the nav-bar flag and the close
 * command. Each setter passes its backing field by ref to SetProperty on the base class.
 */
using System.Drawing;
using Component.Contracts.Commands;
using Component.UI.Elements.Interfaces;

namespace Component.UI.Elements.ViewModels
{
    public class ToastMessageViewModel : BaseViewModel
    {
        private string _message;

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        /// <summary>
        /// Duration starts at this value until its setter assigns another.
        /// </summary>
        private const double DefaultDuration = 3000.0;
        /// <summary>
        /// The three-argument FromArgb sets alpha to 255, so the default background is opaque RGB
        /// (0, 136, 88).
        /// </summary>
        private Color _backgroundColor = Color.FromArgb(0, 136, 88);
        private double _duration = DefaultDuration;
        private Color _textColor = Color.White;

        public double Duration
        {
            get => _duration;
            set => SetProperty(ref _duration, value);
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        private bool _hasNavBarTranslation;

        public bool HasNavBarTranslation
        {
            get => _hasNavBarTranslation;
            set => SetProperty(ref _hasNavBarTranslation, value);
        }

        private IAsyncCommand _closeTappedCommand;
        public IAsyncCommand CloseTappedCommand
        {
            get => _closeTappedCommand;
            set => SetProperty(ref _closeTappedCommand, value);
        }

        /// <summary>
        /// Exposes GetHashCode as a read-only property, computed again on each read.
        /// </summary>
        public int HashCode => GetHashCode();
    }
}
