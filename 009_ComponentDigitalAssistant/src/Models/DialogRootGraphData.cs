/*
 * Pairs a root dialog node with the standard node texts.
 */
namespace Component.DigitalAssistant.Models
{
    public class DialogRootGraphData
    {
        public DigitalAssistantNode DialogRoot { get; set; }
        public StandardNodeTexts StandardNodeTexts { get; set; }

    }
}
