/*
 * Holds the bindable settings of a multi-wheel target picker and turns the wheel values it is
 * handed into the SelectedItem text. ChangeSelectedItem is the path back from the wheels: it reads
 * one value per ItemsSource list, formats them with Format, writes SelectedItem and then runs
 * ItemChangedCommand.
 */
using System.Windows.Input;
using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

/// <summary>
/// The target picker: one wheel per list of values (TargetSettingPickerHandler draws them). The
/// selection is the text made by Format from each wheel's value, for example "1h 30min".
/// </summary>
public class TargetSettingPicker : View
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList<TargetSettingsList>), typeof(TargetSettingPicker));

    /// <summary>
    /// Two-way by default, so a bound view model receives the text that ChangeSelectedItem writes.
    /// </summary>
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(string), typeof(TargetSettingPicker), null, BindingMode.TwoWay);

    /// <summary>
    /// The default "{0}" shows only the first wheel's value; each further wheel needs its own
    /// placeholder, such as {1}.
    /// </summary>
    public static readonly BindableProperty FormatProperty = BindableProperty.Create(nameof(Format), typeof(string), typeof(TargetSettingPicker), "{0}");

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(TargetSettingPicker), Colors.Black);

    public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(nameof(TextSize), typeof(double), typeof(TargetSettingPicker), 14d);

    public static readonly BindableProperty ItemChangedCommandProperty = BindableProperty.Create(nameof(ItemChangedCommand), typeof(ICommand), typeof(TargetSettingPicker));

    public IList<TargetSettingsList> ItemsSource
    {
        get => (IList<TargetSettingsList>)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public string SelectedItem
    {
        get => (string)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public string Format
    {
        get => (string)GetValue(FormatProperty);
        set => SetValue(FormatProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    public double TextSize
    {
        get => (double)GetValue(TextSizeProperty);
        set => SetValue(TextSizeProperty, value);
    }

    public ICommand ItemChangedCommand
    {
        get => (ICommand)GetValue(ItemChangedCommandProperty);
        set => SetValue(ItemChangedCommandProperty, value);
    }

    /// <summary>
    /// Takes each wheel's value (by the wheel's unit) into the selection.
    /// </summary>
    public void ChangeSelectedItem(Dictionary<string, string> valuesByUnit)
    {
        // Values are taken in ItemsSource order and boxed to object so the array fills
        // string.Format's params object[] with one placeholder per wheel. A unit missing from
        // valuesByUnit throws KeyNotFoundException, and a non-numeric value throws
        // FormatException.
        var values = ItemsSource.Select(list => (object)int.Parse(valuesByUnit[list.Unit])).ToArray();
        // For units h and min with values "1" and "30" and Format "{0}h {1}min", this gives "1h
        // 30min".
        SelectedItem = string.Format(Format, values);
        // Runs after SelectedItem is set and receives the new text; a null command is skipped.
        ItemChangedCommand?.Execute(SelectedItem);
    }
}
