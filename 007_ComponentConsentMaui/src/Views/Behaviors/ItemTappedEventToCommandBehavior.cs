/*
 * Turns an ItemTapped event on the attached view into a bindable command call. On attach it finds
 * the event by name through reflection, builds a delegate to the private OnEvent method matching
 * the event's handler type and subscribes it; the stored delegate is what detach later removes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Input;

namespace Component.Consent.Maui.Views.Behaviors
{
    [ExcludeFromCodeCoverage]
    public class ItemTappedEventToCommandBehavior : BehaviorBase<View>
    {
        public ICommand? Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object? CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command),
        typeof(ICommand), typeof(ItemTappedEventToCommandBehavior), null);

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter),
        typeof(object), typeof(ItemTappedEventToCommandBehavior), null);

        Delegate? eventHandler;

        protected override void OnAttachedTo(View bindable)
        {
            // The base call sets AssociatedObject, which RegisterEvent reads, so it has to come
            // first.
            base.OnAttachedTo(bindable);
            RegisterEvent("ItemTapped");
        }

        protected override void OnDetachingFrom(View bindable)
        {
            // Deregistering before the base call matters because the base clears AssociatedObject.
            DeregisterEvent("ItemTapped");
            base.OnDetachingFrom(bindable);
        }

        void RegisterEvent(string eventName)
        {
            if (!string.IsNullOrWhiteSpace(eventName))
            {
                // The attached view must expose an event named ItemTapped whose handler type fits
                // OnEvent's signature (object, ItemTappedEventArgs), or building the delegate
                // fails.
                EventInfo eventInfo = AssociatedObject.GetType().GetRuntimeEvent(eventName);
                // GetDeclaredMethod also returns non-public methods, which is how the private
                // OnEvent is found.
                MethodInfo methodInfo = typeof(ItemTappedEventToCommandBehavior).GetTypeInfo().GetDeclaredMethod("OnEvent");
                eventHandler = methodInfo.CreateDelegate(eventInfo.EventHandlerType, this);
                eventInfo.AddEventHandler(AssociatedObject, eventHandler);
            }
        }

        void DeregisterEvent(string eventName)
        {
            if (!string.IsNullOrWhiteSpace(eventName) && eventHandler != null)
            {
                EventInfo eventInfo = AssociatedObject.GetType().GetRuntimeEvent(eventName);
                eventInfo?.RemoveEventHandler(AssociatedObject, eventHandler);
                eventHandler = null;
            }
        }

        void OnEvent(object sender, ItemTappedEventArgs eventArgs)
        {
            // A set CommandParameter wins; otherwise the tapped item is passed, and the command
            // runs only when CanExecute accepts that value.
            object parameter = CommandParameter ?? eventArgs.Item;

            if (Command != null && Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
