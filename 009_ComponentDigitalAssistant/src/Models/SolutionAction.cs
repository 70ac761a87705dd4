/*
 * Names six actions tied to a proposed solution, ending with None.
 */
namespace Component.DigitalAssistant.Models;

public enum SolutionAction
{
    First,
    More,
    Undo,
    Other,
    Keep,
    None
}
