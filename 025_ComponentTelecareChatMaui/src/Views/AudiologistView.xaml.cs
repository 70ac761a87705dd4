using Component.Telecare.Chat.ViewModels;

namespace Component.Telecare.Chat.Maui.Views;

public partial class AudiologistView
{
    public AudiologistView(AudiologistViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // The view model asks for this after loading and sending, so the newest message shows.
        viewModel.UpdateChatView = () =>
        {
            if (viewModel.History.Count > 0)
            {
                ChatListView.ScrollTo(viewModel.History.Count - 1, position: ScrollToPosition.End, animate: false);
            }
        };
    }
}
