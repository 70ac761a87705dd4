/*
 * Shows a text label above a thin horizontal bar, and makes the label bold and the bar thicker
 * when the bound CurrentLevel equals this view's TargetLevel. Label copies its value into
 * TextLabel. Each CurrentLevel change compares the new level with TargetLevel and restyles the
 * label and bar.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;

public partial class LevelLabelView : ContentView
{
    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public int CurrentLevel
    {
        get => (int)GetValue(CurrentLevelProperty);
        set => SetValue(CurrentLevelProperty, value);
    }

    /// <summary>
    /// Not bindable and only read in CurrentLevelChanged, so a new value changes nothing on screen
    /// until the next CurrentLevel change.
    /// </summary>
    public int TargetLevel { get; set; }

    public LevelLabelView()
    {
        InitializeComponent();

        // Starts in the unselected style, the same one CurrentLevelChanged applies when the levels
        // differ.
        TextLabel.FontAttributes = FontAttributes.None;
        HorizontalBar.HeightRequest = StandardHeightRequest;
        HorizontalBar.Margin = new Thickness(0d, 0d, 0d, 1d);
    }

    public static readonly BindableProperty LabelProperty =
        BindableProperty.Create(nameof(Label), typeof(string), typeof(LevelLabelView), defaultValue: null,
                                                                propertyChanged: LabelChanged);

    public static readonly BindableProperty CurrentLevelProperty =
        BindableProperty.Create(nameof(CurrentLevel), typeof(int), typeof(LevelLabelView), defaultValue: null,
                                                                propertyChanged: CurrentLevelChanged);

    private static void LabelChanged(BindableObject view, object oldLabel, object newLabel)
    {
        if (view is not LevelLabelView levelLabelView)
        {
            return;
        }

        levelLabelView.TextLabel.Text = newLabel?.ToString();
    }


    private static void CurrentLevelChanged(BindableObject view, object oldLevel, object newLevel)
    {
        // A null new level is treated as level 0 before the comparison below.
        if (newLevel == null)
        {
            newLevel = 0;
        }

        if (oldLevel == newLevel)
        {
            return;
        }

        if (view is not LevelLabelView levelLabelView)
        {
            return;
        }

        // With TargetLevel 2, a CurrentLevel of 2 gives bold text and a 3-unit bar with no margin.
        // Any other level gives plain text and a 1-unit bar with a 1-unit bottom margin.
        var isCurrentLevel = (int)newLevel == levelLabelView.TargetLevel;
        levelLabelView.TextLabel.FontAttributes = isCurrentLevel ? FontAttributes.Bold : FontAttributes.None;
        levelLabelView.HorizontalBar.HeightRequest = isCurrentLevel ? SelectionHeightRequest : StandardHeightRequest;
        levelLabelView.HorizontalBar.Margin =
            isCurrentLevel
                ? new Thickness(0d, 0d, 0d, 0d)
                : new Thickness(0d, 0d, 0d, 1d);
    }

    /// <summary>
    /// Bar heights for HeightRequest, in device-independent units.
    /// </summary>
    private const int SelectionHeightRequest = 3;
    private const int StandardHeightRequest = 1;
}
