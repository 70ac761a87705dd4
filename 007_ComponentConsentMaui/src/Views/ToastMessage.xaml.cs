/*
 * Self-closing toast view: a one-shot timer starts when the toast appears and, once it elapses,
 * runs the bound view model's close command.
 */
using System.Timers;

namespace Component.Consent.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ToastMessage : IDisposable
{
    private const int duration = 3000;
    private readonly System.Timers.Timer _timer;
    private Consent.ViewModels.ToastMessageViewModel? _viewModel;

    public ToastMessage()
    {
        InitializeComponent();
        // With AutoReset false the timer fires once per Start; the 3000 ms default applies until a
        // view model supplies its own duration.
        _timer = new()
        {
            Interval = duration,
            AutoReset = false,
        };

        _timer.Elapsed += CloseButtonTapped;
    }

    protected override void OnAppearing() => _timer.Start();

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        _timer.Elapsed -= CloseButtonTapped;
        _timer.Stop();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        _viewModel = BindingContext as Consent.ViewModels.ToastMessageViewModel;

        // Any other binding context clears _viewModel and keeps the previous interval, so closing
        // then does nothing.
        if (_viewModel is not null)
            _timer.Interval = _viewModel.Duration;
    }

    /// <summary>
    /// The close command receives the binding context's hash code as its parameter.
    /// </summary>
    internal void CloseButtonTapped(object? sender, EventArgs e) => _viewModel?.CloseTappedCommand.Execute(BindingContext.GetHashCode());

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool isDispoable) => _timer.Dispose();
}
