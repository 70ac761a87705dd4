/*
 * Adds three bindable colours to the standard switch, defaulting to a white thumb, a green track
 * when on and a gray track when off. This class only stores the colours and leaves drawing them to
 * the platform handler.
 */
namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// A switch whose track takes one colour when on and another when off; 045's
    /// CustomSwitchHandler paints them.
    /// </summary>
    public class CustomSwitch : Switch
    {
        /// <summary>
        /// Thumb colour, stored here as well, white unless set.
        /// </summary>
        public static readonly BindableProperty SwitchThumbColorProperty =
            BindableProperty.Create(nameof(SwitchThumbColor), typeof(Color), typeof(CustomSwitch), Colors.White);

        public static readonly BindableProperty SwitchOnColorProperty =
            BindableProperty.Create(nameof(SwitchOnColor), typeof(Color), typeof(CustomSwitch), Colors.Green);

        public static readonly BindableProperty SwitchOffColorProperty =
            BindableProperty.Create(nameof(SwitchOffColor), typeof(Color), typeof(CustomSwitch), Colors.Gray);

        public Color SwitchThumbColor
        {
            get => (Color)GetValue(SwitchThumbColorProperty);
            set => SetValue(SwitchThumbColorProperty, value);
        }

        public Color SwitchOnColor
        {
            get => (Color)GetValue(SwitchOnColorProperty);
            set => SetValue(SwitchOnColorProperty, value);
        }

        public Color SwitchOffColor
        {
            get => (Color)GetValue(SwitchOffColorProperty);
            set => SetValue(SwitchOffColorProperty, value);
        }
    }
}
