/*
 * Closes the topmost Mopups popup when a button wired to this handler in the shared control
 * templates is clicked.
 */
using Mopups.Pages;
using Mopups.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;
public partial class ControlTemplates : ResourceDictionary
{
	private void OnTimeoutButtonPopupClose(object sender, System.EventArgs e)
	{
		// The returned task is not awaited, so the handler returns while the popup is still
		// closing.
		MopupService.Instance.PopAsync();
	}
}
