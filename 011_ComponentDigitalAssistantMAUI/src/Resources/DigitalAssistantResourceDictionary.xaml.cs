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

	/// <summary>A tap on a chat element (a suggestion, a video, an image) runs what the element offers.</summary>
	private void OnChatElementTapped(object sender, TappedEventArgs e)
	{
		if (((BindableObject)sender).BindingContext is Component.DigitalAssistant.Chat.ChatElement element)
			_ = element.Interaction();
	}
}
