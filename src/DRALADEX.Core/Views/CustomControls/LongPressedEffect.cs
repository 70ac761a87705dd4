/*
 * Defines two pairs of attached properties, a long-press command with its parameter and a tap
 * command with its parameter. Each comes with static get and set accessors for XAML and platform
 * code. The routing effect holds no state of its own, since every value lives on the element it is
 * attached to. All four default to null.
 */
using System.Windows.Input;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// Runs one command on a long press and another on a tap of the element it is attached to
    /// (045's AndroidLongPressedEffect reads these attached values).
    /// </summary>
    public class LongPressedEffect : RoutingEffect
    {
        /// <summary>
        /// Registered under the name "Command", which matches the GetCommand and SetCommand pair
        /// that XAML attached-property syntax looks for.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(LongPressedEffect), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(LongPressedEffect), null);

        public static readonly BindableProperty CommandTapProperty =
            BindableProperty.CreateAttached("CommandTap", typeof(ICommand), typeof(LongPressedEffect), null);

        public static readonly BindableProperty CommandTapParameterProperty =
            BindableProperty.CreateAttached("CommandTapParameter", typeof(object), typeof(LongPressedEffect), null);

        /// <summary>
        /// Casts to ICommand, so a value of another type stored under this property throws here.
        /// </summary>
        public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);

        public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);

        public static object GetCommandParameter(BindableObject view) => view.GetValue(CommandParameterProperty);

        public static void SetCommandParameter(BindableObject view, object value) => view.SetValue(CommandParameterProperty, value);

        public static ICommand GetCommandTap(BindableObject view) => (ICommand)view.GetValue(CommandTapProperty);

        public static void SetCommandTap(BindableObject view, ICommand value) => view.SetValue(CommandTapProperty, value);

        public static object GetCommandTapParameter(BindableObject view) => view.GetValue(CommandTapParameterProperty);

        public static void SetCommandTapParameter(BindableObject view, object value) => view.SetValue(CommandTapParameterProperty, value);
    }
}
