/*
 * Holds the bindable settings for a circular progress chart: line size, progress value and three
 * colours. Initialize sets all five values and then runs InvalidateCommand, which the bound view
 * is expected to assign, so the view is notified once after a full update.
 */
namespace Component.Telecare.Lessons.ViewModels.Charts;

using Component.Contracts.Commands;
using Microsoft.Maui.Graphics;

public class CircularProgressChartViewModel : BaseViewModel
{
    private float _chartLineSize;
    private float _currentProgress;
    private Color _chartBackgroundColor;
    private Color _entryColor;
    private Color _textColor;
    private ICommand _invalidateCommand;

    public float ChartLineSize
    {
        get => _chartLineSize;
        set => SetProperty(ref _chartLineSize, value);
    }

    public float CurrentProgress
    {
        get => _currentProgress;
        set => SetProperty(ref _currentProgress, value);
    }

    public Color ChartBackgroundColor
    {
        get => _chartBackgroundColor;
        set => SetProperty(ref _chartBackgroundColor, value);
    }

    public Color EntryColor
    {
        get => _entryColor;
        set => SetProperty(ref _entryColor, value);
    }

    public Color TextColor
    {
        get => _textColor;
        set => SetProperty(ref _textColor, value);
    }

    /// <summary>
    /// A settable command, so the view can supply its own action; the view model itself never
    /// assigns one.
    /// </summary>
    public ICommand InvalidateCommand
    {
        get => _invalidateCommand;
        set => SetProperty(ref _invalidateCommand, value);
    }

    public void Initialize(float chartLineSize, float currentProgress, Color chartBackgroundColor, Color entryColor, Color textColor)
    {
        ChartLineSize = chartLineSize;
        CurrentProgress = currentProgress;
        ChartBackgroundColor = chartBackgroundColor;
        EntryColor = entryColor;
        TextColor = textColor;
        // Runs after all five properties are set, so the command sees a complete set of values.
        // The null check means calling Initialize before a command is assigned only updates the
        // properties.
        InvalidateCommand?.Execute(null);
    }
}
