using Microsoft.Maui.Controls.Xaml;

namespace Component.Telecare.Chat.Maui.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)] [XamlFilePath("Resources/AudiologistListViewDataTemplateResourceDictionary.xaml")] public partial class AudiologistListViewDataTemplateResourceDictionary : Microsoft.Maui.Controls.ResourceDictionary { public AudiologistListViewDataTemplateResourceDictionary () => InitializeComponent (); }
}
