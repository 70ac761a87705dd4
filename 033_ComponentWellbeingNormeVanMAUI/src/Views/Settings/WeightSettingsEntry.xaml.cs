/*
 * Adds a bindable toggle width, default 100, that sizes the layout's toggle column.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Views.Settings;

public partial class WeightSettingsEntry
{
	public static readonly BindableProperty ToggleWidthProperty =
		BindableProperty.Create(nameof(ToggleWidth), typeof(double), typeof(WeightSettingsEntry), 100.0,
			BindingMode.TwoWay);

	public double ToggleWidth
	{
		get => (double)GetValue(ToggleWidthProperty);
		set => SetValue(ToggleWidthProperty, value);
	}

	public WeightSettingsEntry()
	{
		InitializeComponent();

		// Sourcing the binding from this control keeps the column tied to ToggleWidth whatever
		// BindingContext the page sets.
		ToggleColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding(nameof(ToggleWidth), source: this));
	}
}
