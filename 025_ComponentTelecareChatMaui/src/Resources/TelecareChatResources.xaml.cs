/*
 * Resource dictionary whose constructor loads its markup-defined entries through
 * InitializeComponent.
 */
namespace Component.Telecare.Chat.Maui.Resources;

public partial class TelecareChatResources : ResourceDictionary
{
    public TelecareChatResources()
    {
        InitializeComponent();
    }
}
