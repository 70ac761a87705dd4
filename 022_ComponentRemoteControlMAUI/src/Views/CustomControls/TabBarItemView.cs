namespace Component.RemoteControl.MAUI.Views.CustomControls;

/// <summary>
/// One tab of the home view's tab bar, drawn by TabControlView's TabBarItemTemplate: its icon, its
/// title and whether it is the selected tab.
/// </summary>
public class TabBarItemView : ContentView
{
    public static readonly BindableProperty IsSelectedProperty =
        BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabBarItemView), false);

    public static readonly BindableProperty FontIconProperty =
        BindableProperty.Create(nameof(FontIcon), typeof(string), typeof(TabBarItemView));

    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(TabBarItemView));

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    public string FontIcon
    {
        get => (string)GetValue(FontIconProperty);
        set => SetValue(FontIconProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
