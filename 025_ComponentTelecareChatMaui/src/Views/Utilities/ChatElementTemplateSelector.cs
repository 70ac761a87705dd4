using Component.Telecare.Chat.Models.ChatElement;

namespace Component.Telecare.Chat.Maui.Views.Utilities;

/// <summary>
/// Shows a care professional's equalizer settings with their apply button, and every other chat
/// element as its text.
/// </summary>
public class ChatElementTemplateSelector : DataTemplateSelector
{
    public DataTemplate TextTemplate { get; set; }

    public DataTemplate FourBandEqualizerTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        item is FourBandEqualizerChatElement ? FourBandEqualizerTemplate : TextTemplate;
}
