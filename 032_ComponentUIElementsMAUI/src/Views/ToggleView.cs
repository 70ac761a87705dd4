/*
 * Draws two labels side by side in equal columns and keeps their colours in step with the
 * selection. Every bindable property shares the Update callback, which recomputes both sides'
 * background and text colours into the Left and Right models. The labels read their colours from
 * those models and their texts from LeftText and RightText. A tap writes that side's current text
 * into SelectedItem, which then triggers Update to repaint.
 */
namespace Component.UI.Elements.MAUI.Views;

/// <summary>
/// A two-way toggle: the left and right texts, of which the selected one is drawn in the selected
/// colours; a tap selects a side (SelectedItem is its text). Each side's colours are a ToggleViewModel.
/// </summary>
public class ToggleView : ContentView
{
    public static readonly BindableProperty LeftTextProperty = BindableProperty.Create(nameof(LeftText), typeof(string), typeof(ToggleView), propertyChanged: Update);
    public static readonly BindableProperty RightTextProperty = BindableProperty.Create(nameof(RightText), typeof(string), typeof(ToggleView), propertyChanged: Update);
    /// <summary>
    /// TwoWay, so a selection made by a tap flows back to a bound source.
    /// </summary>
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(string), typeof(ToggleView), null, BindingMode.TwoWay, propertyChanged: Update);
    public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(ToggleView), Colors.Gray, propertyChanged: Update);
    public static readonly BindableProperty NonSelectedBackgroundColorProperty = BindableProperty.Create(nameof(NonSelectedBackgroundColor), typeof(Color), typeof(ToggleView), Colors.LightGray, propertyChanged: Update);
    public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(ToggleView), Colors.White, propertyChanged: Update);
    public static readonly BindableProperty NonSelectedTextColorProperty = BindableProperty.Create(nameof(NonSelectedTextColor), typeof(Color), typeof(ToggleView), Colors.Black, propertyChanged: Update);

    public ToggleView()
    {
        var grid = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) } };
        grid.Add(CreateSide(Left, LeftTextProperty), 0);
        grid.Add(CreateSide(Right, RightTextProperty), 1);
        Content = grid;
        // Runs Update once by hand, since a property-changed callback does not fire for default
        // values. Without this call, the models get no colours from this view until some property
        // changes.
        Update(this, null, null);
    }

    /// <summary>
    /// Created with the view and never replaced, so the labels' binding contexts stay valid.
    /// </summary>
    public ToggleViewModel Left { get; } = new();

    public ToggleViewModel Right { get; } = new();

    public string LeftText { get => (string)GetValue(LeftTextProperty); set => SetValue(LeftTextProperty, value); }

    public string RightText { get => (string)GetValue(RightTextProperty); set => SetValue(RightTextProperty, value); }

    public string SelectedItem { get => (string)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

    public Color SelectedBackgroundColor { get => (Color)GetValue(SelectedBackgroundColorProperty); set => SetValue(SelectedBackgroundColorProperty, value); }

    public Color NonSelectedBackgroundColor { get => (Color)GetValue(NonSelectedBackgroundColorProperty); set => SetValue(NonSelectedBackgroundColorProperty, value); }

    public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }

    public Color NonSelectedTextColor { get => (Color)GetValue(NonSelectedTextColorProperty); set => SetValue(NonSelectedTextColorProperty, value); }

    private Label CreateSide(ToggleViewModel side, BindableProperty textProperty)
    {
        // BindingContext is set locally to the side model, so it is kept when the toggle gets a
        // BindingContext, and the colour bindings keep reading the model.
        var label = new Label { BindingContext = side, HorizontalTextAlignment = TextAlignment.Center, Padding = new Thickness(8, 4) };
        // The text binds by property name to the toggle itself, not to the side model.
        label.SetBinding(Label.TextProperty, new Binding(textProperty.PropertyName, source: this));
        label.SetBinding(BackgroundColorProperty, nameof(ToggleViewModel.BackgroundColor));
        label.SetBinding(Label.TextColorProperty, nameof(ToggleViewModel.TextColor));
        var tap = new TapGestureRecognizer();
        // Reads the text at tap time, so after a rename a tap selects the new text.
        tap.Tapped += (_, _) => SelectedItem = (string)GetValue(textProperty);
        label.GestureRecognizers.Add(tap);
        return label;
    }

    private static void Update(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (ToggleView)bindable;
        // Only a non-null SelectedItem equal to RightText selects the right side; null, LeftText
        // or any other string highlights the left. Example: with LeftText "On" and RightText
        // "Off", "Off" paints the right side selected, while "On" or "Maybe" paints the left.
        var rightSelected = view.SelectedItem != null && view.SelectedItem == view.RightText;
        view.Left.BackgroundColor = rightSelected ? view.NonSelectedBackgroundColor : view.SelectedBackgroundColor;
        view.Left.TextColor = rightSelected ? view.NonSelectedTextColor : view.SelectedTextColor;
        view.Right.BackgroundColor = rightSelected ? view.SelectedBackgroundColor : view.NonSelectedBackgroundColor;
        view.Right.TextColor = rightSelected ? view.SelectedTextColor : view.NonSelectedTextColor;
    }
}
