using DRALADEX.Core.ViewModels.TvSound;

namespace DRALADEX.Maui.Views;

/// <summary>
/// TvSound unpairing page page
/// </summary>
public partial class TvSoundUnpairingPage
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TvSoundUnpairingPage"/> class.
    /// </summary>
    /// <param name="tvSoundUnpairingViewModel">TvSound unpairing view model</param>
    public TvSoundUnpairingPage(TvSoundUnpairingViewModel tvSoundUnpairingViewModel)
    {
        // BindingContext is set before InitializeComponent so the compiled bindings resolve
        // against the view model on first load.
        BindingContext = tvSoundUnpairingViewModel;

        InitializeComponent();
    }
}
