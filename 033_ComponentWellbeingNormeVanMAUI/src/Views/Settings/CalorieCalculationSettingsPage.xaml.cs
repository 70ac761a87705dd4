namespace Component.Wellbeing.NormeVan.MAUI.Views.Settings;

[global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class CalorieCalculationSettingsPage : global::Microsoft.Maui.Controls.ContentPage
{
    readonly Component.Wellbeing.NormeVan.ViewModel.Settings.CalorieCalculationSettingsViewModel _viewModel;

    public CalorieCalculationSettingsPage(Component.Wellbeing.NormeVan.ViewModel.Settings.CalorieCalculationSettingsViewModel vm)
    {
        _viewModel = vm;
        BindingContext = vm;
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        await _viewModel.Initialize();
        base.OnAppearing();
    }

    private void OnTappedGesture(object sender, global::Microsoft.Maui.Controls.TappedEventArgs e)
    {
#if ANDROID
        var activity = global::Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
        if (activity == null)
            return;

        var inputMethodManager = activity.GetSystemService(global::Android.Content.Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager;
        var focusedView = activity.CurrentFocus;
        if (focusedView != null)
        {
            inputMethodManager?.HideSoftInputFromWindow(focusedView.WindowToken, global::Android.Views.InputMethods.HideSoftInputFlags.None);
            focusedView.ClearFocus();
        }
#endif
    }
}
