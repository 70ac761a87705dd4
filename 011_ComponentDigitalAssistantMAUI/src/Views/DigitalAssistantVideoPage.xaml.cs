/*
 * Loads the video page's XAML layout on construction; no binding context is set here.
 */
namespace Component.DigitalAssistant.MAUI.Views;

public partial class DigitalAssistantVideoPage
{
    public DigitalAssistantVideoPage()
    {
        InitializeComponent();
    }
}
