/*
 * Reports whether the result can be optimized or has another solution, along with a solution
 * action and payload.
 */
namespace Component.DigitalAssistant.Models;

public class MlResponse
{
    public bool IsOptimizable { get; set; }
    public bool IsOtherSolutionAvailable { get; set; }
    public SolutionAction SolutionAction { get; set; }
    public ResponsePayload Solution { get; set; }

}
