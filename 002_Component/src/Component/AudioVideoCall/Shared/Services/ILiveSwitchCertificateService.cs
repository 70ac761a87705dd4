/*
 * Contract for loading the LiveSwitch certificate on each platform.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Shared.Services;

public interface ILiveSwitchCertificateService
{
    void LoadLiveSwitchCertificate();
}
