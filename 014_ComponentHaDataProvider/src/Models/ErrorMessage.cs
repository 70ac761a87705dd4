/*
 * Error banner payload: its kind, source definition and localized text, filled in by ErrorService.
 */
namespace Component.HaDataProvider.Models;

public class ErrorMessage
{
    public ErrorType ErrorType { get; set; }

    public ErrorDefinition ErrorDefinition { get; set; }

    public string ErrorText { get; set; }
}
