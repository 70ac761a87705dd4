namespace DRALADEX.Core.DebugPages.Views;

/// <summary>
/// Debug menu page; its DebugViewModel is bound by view-model-first navigation.
/// </summary>
public partial class DebugPage : ContentPage
{
    public DebugPage()
    {
        InitializeComponent();
    }
}
