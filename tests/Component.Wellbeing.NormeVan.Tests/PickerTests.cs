/*
 * Builds the target picker's Android handler by hand over a popup view model for a 75-minute
 * movement target. It checks that the two wheels start at 1 h and 15 min, and that turning the
 * minute wheel writes the new time back to the picker.
 */
using Android.Widget;
using Com.Aigestudio.Wheelpicker;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.MAUI.Handlers;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;
using Component.Wellbeing.NormeVan.ViewModel;

namespace Component.Wellbeing.NormeVan.Tests;

/// <summary>The target picker's Android handler: a wheel per value list, kept in step with the selection.</summary>
public sealed class PickerTests
{
    [Fact]
    public void Wheels_StartAtTheSelection_AndATurnChangesIt() => StartedApp.App.Looper.Invoke(() =>
    {
        var popup = new TargetSettingsPopupViewModel(NormeVanCategory.PhysicalActivity, 75, true, null, null, null);
        var picker = new TargetSettingPicker { ItemsSource = popup.TargetList, Format = popup.StringFormat, SelectedItem = popup.SelectedItem, BackgroundColor = Colors.WhiteSmoke };
        var handler = new TargetSettingPickerHandler();
        handler.SetMauiContext(new MauiContext((IServiceProvider)DRALADEX.Maui.App.Container));
        handler.SetVirtualView(picker);

        var wheels = new[] { 0, 1 }.Select(i => (WheelPicker)((LinearLayout)handler.PlatformView).GetChildAt(i)).ToArray();
        // The minute wheel's fourth entry is "15 min", so its entries go up by 5 minutes, and 75
        // minutes sits at hour position 1 and minute position 3.
        Assert.Equal((1, 3), (wheels[0].SelectedItemPosition, wheels[1].SelectedItemPosition));
        Assert.Equal("15 min", wheels[1].Data[3]);

        // Position 6 is 30 min, and with the hour still at 1 the picker's SelectedItem becomes "1h
        // 30min".
        wheels[1].SelectItem(6);

        Assert.Equal("1h 30min", picker.SelectedItem);
    });
}
