using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Local queue of interactions still to be sent to the backend.
/// </summary>
public interface IInteractionRepository
{
    void SaveInteraction(Interaction interaction);
    void RemoveInteraction(Interaction interaction);
    IEnumerable<Interaction> GetAllInteractions();
}
