/*
 * Builds an Android row of wheel pickers, one for each list in the view's ItemsSource, and keeps
 * the view's SelectedItem in step with the wheels. CreatePlatformView parses the current
 * SelectedItem with the view's Format into one part per wheel and places each wheel on its
 * matching entry. It then reports the combined selection back. After that, each wheel selection
 * rereads all wheels and passes a unit-to-value dictionary to ChangeSelectedItem.
 */
using Android.Graphics;
using Android.Provider;
using Android.Widget;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Models;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;
using Com.Aigestudio.Wheelpicker;
using Component.Wellbeing.NormeVan.MAUI.Handlers;
using Microsoft.Maui.Handlers;

namespace Component.Wellbeing.NormeVan.MAUI.Handlers;
public class TargetSettingPickerHandler : ViewHandler<TargetSettingPicker, LinearLayout>
{
    private static Android.Content.Context Context => Android.App.Application.Context;

    /// <summary>
    /// The mapper is empty, so later property changes are not pushed to the native view; colors and
    /// text size are read only when the wheels are built.
    /// </summary>
    public TargetSettingPickerHandler() : base(new PropertyMapper<TargetSettingPicker, TargetSettingPickerHandler>())
    {
    }

    protected override LinearLayout CreatePlatformView()
    {
        // Each wheel gets weight 1 and WeightSum equals the wheel count, so spare width is shared
        // equally; three lists give each wheel one third.
        var layout = new LinearLayout(Context)
        {
            LayoutParameters = new LinearLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent,
                LinearLayout.LayoutParams.WrapContent, 1f),
            WeightSum = VirtualView.ItemsSource.Count,
        };

        layout.SetBackgroundColor(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(VirtualView.BackgroundColor));

        var allSelectedItems = VirtualView.SelectedItem.ParseExact(VirtualView.Format);
        for (int i = 0; i < VirtualView.ItemsSource.Count; i++)
        {
            var item = VirtualView.ItemsSource[i];
            // Leading zeros are stripped, so a parsed part "05" is compared as "5"; if no entry
            // matches, FindIndex returns -1.
            var selectedItem = allSelectedItems[i].TrimStart('0');
            var selectedItemIndex = item.FindIndex(item => item.Equals(selectedItem));
            var wheelPicker = CreateNewWheel(i,item, selectedItemIndex);
            layout.AddView(wheelPicker);
        }

        // Pushes the wheels' starting positions back to the view once every wheel exists.
        UpdateSelectedItem(layout);

        return layout;
    }

    /// <summary>
    /// Reads each wheel by child index, which matches its ItemsSource index because the wheels were
    /// added in that order. The result is keyed by unit, so two lists with the same unit make Add
    /// throw ArgumentException.
    /// </summary>
    private void UpdateSelectedItem(LinearLayout layout)
    {
        var result = new Dictionary<string, string>();

        for (int i = 0; i < VirtualView.ItemsSource.Count; i++)
        {
            var item = VirtualView.ItemsSource[i];
            var viewGroup = layout.GetChildAt(i) as WheelPicker;

            int selectedIndex = viewGroup!.SelectedItemPosition;

            // The value comes from the list itself at the wheel's position, not from the
            // unit-decorated text the wheel displays.
            string selectedItem = item[selectedIndex];
            string selectedUnit = item.Unit;

            result.Add(selectedUnit, selectedItem);
        }

        VirtualView.ChangeSelectedItem(result);
    }

    /// <summary>
    /// The wheel's Id is its column index, and it displays the list's WithUnits() form.
    /// </summary>
    private WheelPicker CreateNewWheel(int id, TargetSettingsList data, int selectedItemIndex)
    {
        var wheel = new WheelPicker(Context)
        {
            Id = id,

            Data = data.WithUnits(),
            SelectedItemPosition = selectedItemIndex,
        };

        SetWheelStyle(wheel);
        return wheel;
    }

    /// <summary>
    /// Background, item text color and text size come from the view; the selected text color and
    /// curtain color are fixed. Each wheel is subscribed to OnItemSelected once, when it is
    /// created.
    /// </summary>
    private void SetWheelStyle(WheelPicker wheel)
    {
        wheel.SetAtmospheric(true);
        wheel.SetCurtain(true);
        wheel.SetOutlineAmbientShadowColor(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(Microsoft.Maui.Graphics.Color.FromRgb(0, 0, 0)));
        wheel.SetBackgroundColor(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(VirtualView.BackgroundColor));
        wheel.Curved = true;
        wheel.ItemTextColor = (int)Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(VirtualView.TextColor);
        wheel.SelectedItemTextColor = (int)Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(Microsoft.Maui.Graphics.Color.FromRgb(0, 0, 0));
        // TextSize is in dp. ConvertDpToPixel scales it by display density, so 20 dp at density
        // 2.0 becomes 40 px, truncated to an int.
        wheel.ItemTextSize = ConvertDpToPixel(VirtualView.TextSize);
        // An alpha of 10 out of 255 makes the curtain a faint dark overlay.
        wheel.CurtainColor = (int)Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(Microsoft.Maui.Graphics.Color.FromRgba(0, 0, 0, 10));
        wheel.SetPadding(0, 10, 0, 10);
        wheel.Curved = true;
        wheel.LayoutParameters = new LinearLayout.LayoutParams(
            LinearLayout.LayoutParams.WrapContent,
            LinearLayout.LayoutParams.WrapContent,
            1f);
        wheel.ItemSelected += OnItemSelected;
    }

    private int ConvertDpToPixel(double dp)
    {
        return (int)Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, (float)dp,
            Context.Resources.DisplayMetrics);
    }

    /// <summary>
    /// Writes the reported position (P2) onto the wheel that fired (P0) before rereading every
    /// wheel, so the dictionary built by UpdateSelectedItem includes this change.
    /// </summary>
    private void OnItemSelected(object sender, WheelPicker.ItemSelectedEventArgs e)
    {
        var wheelSender = e.P0;
        var wheelIndex = e.P2;
        wheelSender.SelectedItemPosition = wheelIndex;
        UpdateSelectedItem(PlatformView);
    }
}
