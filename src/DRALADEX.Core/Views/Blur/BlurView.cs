/*
 * Declares the bindable values a platform handler reads to draw the blur: the view to copy, an
 * on/off switch and the radius, which defaults to 25. This class only stores them and draws
 * nothing itself.
 */
namespace DRALADEX.Core.Views.Blur
{
    /// <summary>
    /// Shows a blurred copy of another view behind its content while active (drawn by 045's
    /// BlurEffectContentViewHandler).
    /// </summary>
    public class BlurView : ContentView
    {
        /// <summary>
        /// The view whose copy is blurred, null until set.
        /// </summary>
        public static readonly BindableProperty RelatedViewProperty =
            BindableProperty.Create(nameof(RelatedView), typeof(View), typeof(BlurView));

        /// <summary>
        /// Off by default, so nothing is blurred until it is set.
        /// </summary>
        public static readonly BindableProperty IsActiveProperty =
            BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(BlurView), false);

        public static readonly BindableProperty BlurRadiusProperty =
            BindableProperty.Create(nameof(BlurRadius), typeof(double), typeof(BlurView), 25d);

        public View RelatedView
        {
            get => (View)GetValue(RelatedViewProperty);
            set => SetValue(RelatedViewProperty, value);
        }

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        public double BlurRadius
        {
            get => (double)GetValue(BlurRadiusProperty);
            set => SetValue(BlurRadiusProperty, value);
        }
    }
}
