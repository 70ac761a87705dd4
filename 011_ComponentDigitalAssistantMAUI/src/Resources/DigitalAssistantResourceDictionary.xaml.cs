using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources;

public partial class DigitalAssistantResourceDictionary : ResourceDictionary
{
	/// <summary>
	/// Loads the templates declared in the matching XAML file.
	/// </summary>
	public DigitalAssistantResourceDictionary ()
	{
        InitializeComponent();
	}
}
