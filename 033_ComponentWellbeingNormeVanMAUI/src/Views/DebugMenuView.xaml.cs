using Component.Wellbeing.NormeVan.ViewModel;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

/// <summary>
/// A ContentView representing the debug menu.
/// </summary>
public partial class DebugMenuView : ContentView
{
	/// <summary>
	/// Initializes a new instance of the <see cref="DebugMenuView"/> class.
	/// </summary>
	/// <param name="vm">A <see cref="DebugMenuViewModel"/>.</param>
	public DebugMenuView(DebugMenuViewModel vm)
	{
		InitializeComponent();
		// The XAML's compiled bindings assume a DebugMenuViewModel, so entries and the close
		// command resolve only once this is set.
		BindingContext = vm;
	}
}
