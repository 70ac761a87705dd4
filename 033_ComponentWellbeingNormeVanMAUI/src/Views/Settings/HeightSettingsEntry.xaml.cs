/*
 * A settings entry view whose toggle column width follows its bindable ToggleWidth property, which
 * defaults to 100 and binds two-way by default.
 */
using Component.Wellbeing.NormeVan.MAUI.Converters;

namespace Component.Wellbeing.NormeVan.MAUI.Views.Settings;

public partial class HeightSettingsEntry : ContentView
{
    public static readonly BindableProperty ToggleWidthProperty = BindableProperty.Create(
        nameof(ToggleWidth),
        typeof(double),
        typeof(HeightSettingsEntry),
        100.0,
        BindingMode.TwoWay);

    public HeightSettingsEntry()
    {
        InitializeComponent();

        // ToggleColumn only exists once InitializeComponent has run, so this binding must come
        // after it; using this view as the source makes later ToggleWidth changes resize the
        // column.
        ToggleColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding(nameof(ToggleWidth), source: this));
    }

    public double ToggleWidth
    {
        get => (double)GetValue(ToggleWidthProperty);
        set => SetValue(ToggleWidthProperty, value);
    }
}
