/*
 * Draws a small badge: a fixed-radius Frame holding a white Label. The constructor builds this
 * pair once from the current bindable property values. Each property's change callback then pushes
 * later values straight into the existing Frame or Label, with no rebuild.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.RemoteControl.MAUI.Views.CustomControls
{
    public class BadgeView : ContentView
    {
        public BadgeView()
        {
            // At construction the properties still hold their defaults: empty text, red, and 30.
            // Values set later, such as from XAML, arrive through the change callbacks. The corner
            // radius of 15 is half the default size of 30, so the default badge is round. The
            // radius stays 15 when BadgeSize changes.
            Frame frame = new()
            {
                BackgroundColor = BadgeBackgroundColor,
                CornerRadius = 15,
                Padding = 0,
                HasShadow = false,
                HeightRequest = BadgeSize,
                WidthRequest = BadgeSize,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start
            };

            Label badgeLabel = new()
            {
                Text = BadgeText,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Colors.White,
                FontSize = 12
            };
            frame.Content = badgeLabel;

            // The callbacks find the controls by matching Content as a Frame whose Content is a
            // Label. If this nesting changes, updates are skipped without any error.
            Content = frame;
        }

        public string BadgeText
        {
            get => (string)GetValue(BadgeTextProperty);
            set => SetValue(BadgeTextProperty, value);
        }

        public Color BadgeBackgroundColor
        {
            get => (Color)GetValue(BadgeBackgroundColorProperty);
            set => SetValue(BadgeBackgroundColorProperty, value);
        }

        public double BadgeSize
        {
            get => (double)GetValue(BadgeSizeProperty);
            set => SetValue(BadgeSizeProperty, value);
        }

        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(BadgeView), string.Empty, propertyChanged: OnBadgeTextChanged);

        public static readonly BindableProperty BadgeBackgroundColorProperty =
            BindableProperty.Create(nameof(BadgeBackgroundColor), typeof(Color), typeof(BadgeView), Colors.Red, propertyChanged: OnBadgeBackgroundColorChanged);

        public static readonly BindableProperty BadgeSizeProperty =
            BindableProperty.Create(nameof(BadgeSize), typeof(double), typeof(BadgeView), 30.0, propertyChanged: OnBadgeSizeChanged);

        private static void OnBadgeTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BadgeView badgeView && badgeView.Content is Frame frame && frame.Content is Label label)
            {
                // Uses `as`, so a non-string value reaches the label as null rather than throwing.
                label.Text = newValue as string;
            }
        }

        private static void OnBadgeBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BadgeView badgeView && badgeView.Content is Frame frame)
            {
                frame.BackgroundColor = (Color)newValue;
            }
        }

        private static void OnBadgeSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BadgeView badgeView && badgeView.Content is Frame frame)
            {
                // Height and width take the same value to keep the badge square. For example, a
                // BadgeSize of 20 gives a 20 by 20 frame.
                frame.HeightRequest = (double)newValue;
                frame.WidthRequest = (double)newValue;
            }
        }
    }
}
