using Component.CloudProMobile.CloudProgrammer.Models;

namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <summary>
/// Provides options for the cloud programmer
/// </summary>
public interface ICloudProgrammerOptionsProvider
{
    /// <summary>
    /// Read by consumers at construction time, so later property changes only show through the
    /// shared instance.
    /// </summary>
    CloudProgrammerOptions Options { get; }
}
