namespace Component.Consent.Maui.Views.Components;

/// <summary>
/// A thin separator line between the rows of a consent page.
/// </summary>
public class DividerView : BoxView
{
    public DividerView()
    {
        HeightRequest = 1;
        SetDynamicResource(ColorProperty, "ItemSeparatorColor");
    }
}
