namespace DRALADEX.Core.DebugPages.Controls;

/// <summary>
/// Label whose automation id can be bound, forwarding each new value to the base AutomationId.
/// </summary>
public class AutomationLabel : Label
{
    /// <summary>
    /// The name deliberately matches and hides the base AutomationId property.
    /// </summary>
    public static readonly BindableProperty AutomationIdProperty = BindableProperty.Create(
        propertyName: nameof(AutomationId),
        returnType: typeof(string),
        declaringType: typeof(AutomationLabel),
        defaultValue: null,
        BindingMode.OneWay,
        propertyChanged: OnAutomationIdChanged);

    public string AutomationId
    {
        get => (string)GetValue(AutomationIdProperty);
        set => SetValue(AutomationIdProperty, value);
    }

    /// <summary>
    /// Sets the base property's bindable value, not this hiding one, so that a later value replaces an earlier one.
    /// </summary>
    private static void OnAutomationIdChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        bindable.SetValue(Element.AutomationIdProperty, newValue as string);
    }
}
