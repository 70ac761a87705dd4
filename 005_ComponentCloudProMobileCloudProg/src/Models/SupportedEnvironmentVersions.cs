using System;

namespace Component.CloudProMobile.CloudProgrammer.Models;

/// <summary>
/// Supported versions for various parameters from backend 
/// </summary>
internal static class SupportedEnvironmentVersions
{
    /// <summary>
    /// Fixed values to compare against those reported by the backend.
    /// </summary>
    public static int BackendDtoVersion { get; } = 1;
    public static Version OperatingSystemVersion { get; } = new Version(5,0);
}
