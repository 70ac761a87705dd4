/*
 * Shows a toast for a set time, then hides it. Setting Show to true makes the view take input on
 * the UI thread, then starts a one-shot timer from the injected factory with Duration as its
 * interval. When the timer elapses, CloseTapped runs Dismiss on the UI thread, which blocks input,
 * sets Show back to false, then detaches and stops the timer.
 */
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

public partial class ToastMessage : ContentView
{
    /// <summary>
    /// Two-way, so the false written by Dismiss flows back to the bound source.
    /// </summary>
    public static readonly BindableProperty ShowProperty = BindableProperty.Create(nameof(Show), typeof(bool), typeof(ToastMessage), null, BindingMode.TwoWay, propertyChanged: ShowChanged);

    public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(ToastMessage), null, BindingMode.OneWay);

    /// <summary>
    /// Read only when a show starts, so a later change leaves a running timer alone.
    /// </summary>
    public static readonly BindableProperty DurationProperty = BindableProperty.Create(nameof(Duration), typeof(double), typeof(ToastMessage), 3000d, BindingMode.OneWay);

    private readonly ITimerFactory _timerFactory;

    private readonly IUiThreadService _uiThreadService;

    public bool Show
    {
        get => (bool)GetValue(ShowProperty);
        set => SetValue(ShowProperty, value);
    }

    public string Message
    {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public double Duration
    {
        get => (double)GetValue(DurationProperty);
        set => SetValue(DurationProperty, value);
    }

    public Component.Contracts.ITimer Timer { get; set; }

    public ToastMessage()
    {
        InitializeComponent();
        _timerFactory = Startup.ServiceProvider.GetService<ITimerFactory>();
        _uiThreadService = Startup.ServiceProvider.GetService<IUiThreadService>();
    }

    /// <summary>
    /// Only true acts; the false that Dismiss writes re-enters here and does nothing.
    /// </summary>
    internal static async void ShowChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if ((bool)newValue)
        {
            if (bindable is ToastMessage container)
            {
                await container._uiThreadService.ExecuteOnUiThread(container.AllowInput);
                container.Timer = container._timerFactory.GetTimer();
                container.Timer.Interval = container.Duration;
                container.Timer.AutoReset = false;
                container.Timer.Elapsed += new System.Timers.ElapsedEventHandler(container.CloseTapped);
                container.Timer.Start();
            }
        }
    }

    internal async void CloseTapped(object sender, EventArgs e)
    {
        await _uiThreadService.ExecuteOnUiThread(Dismiss);
    }

    internal void Dismiss()
    {
        InputTransparent = true;
        Show = false;
        // Detaching lets this timer's object be dropped without calling CloseTapped again.
        Timer.Elapsed -= CloseTapped;
        Timer.Stop();
    }

    internal void AllowInput()
    {
        InputTransparent = false;
    }
}
