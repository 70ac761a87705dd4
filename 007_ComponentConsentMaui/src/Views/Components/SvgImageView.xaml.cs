/*
 * Image control that takes an SVG icon name but displays the PNG file of the same name, and tints
 * it through a CommunityToolkit behavior. IconName changes are caught through the control's own
 * PropertyChanged event, while TintColor uses a property-changed callback.
 */
using CommunityToolkit.Maui.Behaviors;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Component.Consent.Maui.Views.Components
{
    [ExcludeFromCodeCoverage]
    public partial class SvgImageView : Image
    {
        public static readonly BindableProperty IconNameProperty = BindableProperty.Create(nameof(IconName), typeof(string), typeof(SvgImageView), null);

        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(SvgImageView), null, BindingMode.TwoWay, null, OnTintColorPropertyChanged);

        public string IconName
        {
            get => (string)GetValue(IconNameProperty);
            set => SetValue(IconNameProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public SvgImageView()
        {
            InitializeComponent();
            PropertyChanged += SvgImageView_PropertyChanged;
        }

        private static void OnTintColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var imageView = (SvgImageView)bindable;
            // Each TintColor change adds a new IconTintColorBehavior carrying the new color to
            // Behaviors.
            imageView.Behaviors.Add(new IconTintColorBehavior
            {
                TintColor = (Color)newValue
            });
        }

        private void SvgImageView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IconName))
            {
                // A null name clears the image before Replace is reached.
                if (IconName == null)
                {
                    Source = null;
                    return;
                }

                // Every ".svg" occurrence becomes ".png", e.g. "close.svg" becomes "close.png";
                // names without ".svg" are used as given.
                string newPath = IconName.Replace(".svg", ".png");
                Source = newPath;
            }
        }
    }
}
