/*
 * A Label whose own bindable AutomationId copies each new value into the base
 * Element.AutomationId, so the automation id can be set through a one-way binding; a value that is
 * not a string is copied as null.
 */
using System;
using Microsoft.Maui.Controls;

namespace Component.DigitalAssistant.MAUI.DebugPages
{
    public class AutomationLabel : Label
    {
        public static readonly BindableProperty AutomationIdProperty = BindableProperty.Create(nameof(AutomationId), typeof(String), typeof(AutomationLabel), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnAutomationIdChanged);

        public new String AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }

        static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            bindable.SetValue(Element.AutomationIdProperty, newValue as string);
        }
    }
}
