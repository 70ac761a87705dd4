/*
 * Pairs an evaluation's outcome with whether the evaluation itself succeeded; both remain settable
 * after construction.
 */
namespace Component.DigitalAssistant.Abstractions;

public class EvaluationResult
{
    public bool Status { get; set; }
    public bool IsEvaluationSuccessful { get; set; }


    public EvaluationResult(bool status, bool isEvaluationSuccessful) {
        Status = status;
        IsEvaluationSuccessful = isEvaluationSuccessful;
    }
}
