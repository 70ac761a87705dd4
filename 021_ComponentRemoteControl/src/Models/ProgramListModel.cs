using Component.RemoteControl.Helpers;
using Component.RemoteControl.Internals;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

using Constants = Component.RemoteControl.Internals.Constants;

namespace Component.RemoteControl.Models;

/// <summary>
/// Model for Program List.
/// </summary>
public class ProgramListModel : BindableBase
{
    /// <summary>
    /// Backing fields exist only for the properties that raise change notifications; ProgramId,
    /// ProgramName, Program and Icon raise none.
    /// </summary>
    private bool _isSelected;
    private bool _shouldFocusProgram;
    private string? _editableProgramName;

    /// <summary>
    /// Program List Model, Contructor with Icon for UI.
    /// </summary>
    /// <param name="icon"></param>
    public ProgramListModel(string icon)
    {
        Icon = icon;
    }

    /// <summary>
    /// Getters and Setters for <see cref="ProgramId"/>
    /// </summary>
    public int ProgramId { get; set; }

    /// <summary>
    /// Getters and Setters for Name.
    /// </summary>
    public string? ProgramName { get; set; }

    /// <summary>
    /// Getters and Setters for Programs. <see cref="Program"/>
    /// </summary>
    public Program? Program { get; set; }

    /// <summary>
    /// Getters and Steetrs for Icon.
    /// </summary>
    public string Icon { get; set; }

    /// <summary>
    /// To Hold the Edited Program Name temporarily.
    /// </summary>
    public string? EditableProgramName { get => _editableProgramName; set => Set(ref _editableProgramName, value); }

    /// <summary>
    /// Getters and Setters for <see cref="Component.RemoteControl.Models.Program.UserDefinedName"/>
    /// </summary>
    public string? UserDefinedProgramName
    {
        // Throws when Program is null, so Program must be assigned before this property is bound.
        get => Program!.UserDefinedName;
        set
        {
            // Writes straight into the shared Program object; clones made with Clone see the same
            // change.
            Program!.UserDefinedName = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Whether Focus of the Program is required or not.
    /// </summary>
    public bool ShouldFocusProgram
    {

        get => _shouldFocusProgram;
        set => Set(ref _shouldFocusProgram, value);
    }

    /// <summary>
    /// Shows whether Program is Selected or not?.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set => Set(ref _isSelected, value);
    }

    /// <summary>
    /// A Clone method for current object.
    /// </summary>
    /// <returns></returns>
    public ProgramListModel Clone()
    {
        // A shallow copy: the clone shares the same Program instance with the original.
        return (ProgramListModel)MemberwiseClone();
    }
}
