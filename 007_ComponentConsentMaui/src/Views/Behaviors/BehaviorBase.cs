/*
 * Base for behaviors that need their host: it remembers the attached object and keeps the
 * behavior's BindingContext equal to the host's, so bindings declared on the behavior resolve
 * against the same context as the view. The BindingContextChanged subscription is added on attach
 * and removed on detach, and a null bindable is ignored in both.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views.Behaviors
{
    [ExcludeFromCodeCoverage]
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T? AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            if(bindable == null)
            {
                return;
            }

            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            if(bindable == null)
            {
                return;
            }

            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object? sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Reads the host's current context, so it depends on AssociatedObject still being set.
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
