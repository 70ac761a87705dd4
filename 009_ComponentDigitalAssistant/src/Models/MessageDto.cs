/*
 * Carries the display text, detail text, content URI and error message list for one message.
 */
namespace Component.DigitalAssistant.Models;

public class MessageDto
{
    public string DisplayText { get; set; }
    public List<string> ErrorMessages { get; set; }
    public string ContentUri { get; set; }

    public string DetailText { get; set; }
}
