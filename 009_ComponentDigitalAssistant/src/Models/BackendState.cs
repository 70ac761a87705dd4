/*
 * Plain holder for backend values: three untyped objects and three string keys, all settable, with
 * no logic.
 */
namespace Component.DigitalAssistant.Models;

public sealed class BackendState
{
    public object? undo_hearing_aid_settings { get; set; }

    public object? applied_solution { get; set; }

    public object? feedback_history { get; set; }

    public string? sound_target_key { get; set; }

    public string? sound_attribute_key { get; set; }

    public string? solution_key { get; set; }

}
