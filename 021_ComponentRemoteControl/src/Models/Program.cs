using SQLite;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.RemoteControl.Helpers;

namespace Component.RemoteControl.Models;

/// <summary>
/// Model Class for Program.
/// </summary>
[Table("Program")]
public class Program : BindableBase
{
    /// <summary>
    /// The Unique Identitfier, will be automatically created.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// Program Id. See <see cref="ProgramId"/>
    /// </summary>
    public int ProgramID { get; set; }

    /// <summary>
    /// Whether Program switching is allowed or not, program switching is per model configuration.
    /// </summary>
    public bool IsSelectable { get; set; }

    /// <summary>
    /// Program Name, in enum value format. <see cref="ProgramNameLabel"/>
    /// </summary>
    public int ProgramNameLabel { get; set; }

    /// <summary>
    /// Volume Control value at the left side.
    /// </summary>
    public int VcValueLeft { get; set; }

    /// <summary>
    /// Volume Control value at the Right side.
    /// </summary>
    public int VcValueRight { get; set; }

    /// <summary>
    /// Tinnitus value at Left side.
    /// </summary>
    public int TinnitusValueLeft { get; set; }

    /// <summary>
    /// Tinnitus value at right side.
    /// </summary>
    public int TinnitusValueRight { get; set; }

    /// <summary>
    /// Sound Balance value, normally 0.
    /// </summary>
    public int ScValue { get; set; }

    /// <summary>
    /// Cros Bi Cros value, normally 0.
    /// </summary>
    public int CrossVcValue { get; set; }

    /// <summary>
    /// Program name set by user, or has some default names which user can set.
    /// <see cref="ProgramListModel.UserDefinedProgramName"/>
    /// </summary>
    public string? UserDefinedName { get; set; }

    /// <summary>
    /// Whether Cros Bi Cros Left Audio is available or not.
    /// </summary>
    public bool CrosVcAvailableLeft { get; set; }

    /// <summary>
    /// Whether Cros Bi Cros Right Audio is available or not.
    /// </summary>
    public bool CrosVcAvailableRight { get; set; }

    /// <summary>
    /// Whether Volume control available or not.
    /// </summary>
    public bool VcAvailable { get; set; }

    /// <summary>
    /// Whether Sound balance is available or not.
    /// </summary>
    public bool ScAvailable { get; set; }

    /// <summary>
    /// Specifies the Sound Control Shape, normally 0.
    /// </summary>
    public int SoundControlShape { get; set; }

    /// <summary>
    /// Whether Tinnitus masker volume control available or not.
    /// </summary>
    public bool TinitusMaskerVcAvailable { get; set; }


    /// <summary>
    /// Paramterless constructor.
    /// </summary>
    public Program()
    {
    }

    /// <summary>
    /// Constructor with few parameters.
    /// </summary>
    /// <param name="leftVolume"></param>
    /// <param name="rightVolume"></param>
    public Program(int leftVolume, int rightVolume)
    {
        VcValueLeft = leftVolume;
        VcValueRight = rightVolume;
    }

    /// <summary>
    /// Creates a string representation of the Program object.
    /// </summary>
    /// <returns>A string containing information about the Program object.</returns>
    public override string ToString()
    {
        // The output leaves out the availability flags, the row Id and SoundControlShape.
        return $"ProgramID: {ProgramID}, VcValueLeft: {VcValueLeft}, VcValueRight: {VcValueRight}, " +
               $"TinnitusValueLeft: {TinnitusValueLeft}, TinnitusValueRight: {TinnitusValueRight}, " +
               $"ScValue: {ScValue}, CrossVcValue: {CrossVcValue}, UserDefinedName: {UserDefinedName ?? "N/A"}";
    }
}
