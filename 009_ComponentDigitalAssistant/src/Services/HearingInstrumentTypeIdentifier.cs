/*
 * Builds a type URI for each side of a hearing system from three device queries: the identified
 * company code, the platform mapped to an IC type number, and a discovery value written in
 * hexadecimal. The results take the form SIV1:{company}/{icType}/{hex}. Both sides are queried
 * concurrently under one shared 30-second cancellation, and a side the system lacks yields an
 * empty string.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.DigitalAssistant.Interfaces;

namespace Component.DigitalAssistant.Services;

public class HearingInstrumentTypeIdentifier : IHearingInstrumentTypeIdentifier
{
    private const int IcTypeD11 = 21;
    private const int IcTypeD12 = 22;
    private const int IcTypeD12Plus = 23;
    private const int IcTypeD13 = 24;
    private const int DefaultTimeout = 30000;

    public async Task<(string LeftHiTypeUri, string RightHiTypeUri)> ConstructHiTypeUriAsync(IHearingSystem hearingSystem)
    {
        using var cancellationTokenSource = new CancellationTokenSource(DefaultTimeout);
        var leftUriTask = GetHiTypeUriAsync(hearingSystem, Side.Left, cancellationTokenSource.Token);
        var rightUriTask = GetHiTypeUriAsync(hearingSystem, Side.Right, cancellationTokenSource.Token);

        // If either side faults or is cancelled by the timeout, WhenAll rethrows and no tuple is
        // returned.
        var results = await Task.WhenAll(leftUriTask, rightUriTask);
        return (results[0], results[1]);
    }

    private static async Task<string> GetHiTypeUriAsync(IHearingSystem hearingSystem, Side side, CancellationToken token)
    {
        if (!hearingSystem.HasSide(side))
        {
            return string.Empty;
        }

        // The three queries for one side run one after another.
        var hiTypeInformation = await hearingSystem.DigitalAssistant().GetHiTypeAsync(side, token);
        var companyCode = hiTypeInformation.IdentifiedCompanyCode;
        var platform = await hearingSystem.Platform().GetAsync(side, token);
        var icType = GetPlatformIcType(platform);
        var semiUniqueId = await hearingSystem.DiscoveryInformation().GetHiTypeAsync(side, token);
        // The X format writes uppercase hexadecimal, so a value of 255 becomes FF.
        return $"SIV1:{companyCode}/{icType}/{semiUniqueId:X}";
    }

    private static int GetPlatformIcType(Platform platform)
    {
        // Any platform not listed falls back to IcTypeD11.
        return platform switch
        {
            Platform.Allegro => IcTypeD13,
            Platform.AstoriaEngage => IcTypeD12Plus,
            Platform.AstoriaEssence => IcTypeD12,
            _ => IcTypeD11
        };
    }
}
