/*
 * Builds the video page in code. A player bound to the view model's VideoUri fills a black page,
 * and a back button shares its grid cell. The button sits in the top-left corner above the player
 * and runs the view model's back command.
 */
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views.VideoPage;

/// <summary>
/// Plays a video of the chat, with a back button.
/// </summary>
public class VideoPage : ContentPage
{
    public VideoPage(VideoViewModel viewModel)
    {
        BindingContext = viewModel;
        BackgroundColor = Colors.Black;
        var player = new VideoPlayer();
        player.SetBinding(VideoPlayer.SourceProperty, nameof(VideoViewModel.VideoUri));
        var backButton = new Button { Text = "<", HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start };
        backButton.SetBinding(Button.CommandProperty, "BackButtonClickedCommand");
        Content = new Grid { Children = { player, backButton } };
    }
}
