/*
 * Defines the Active Program Info characteristic of the hi service as a single characteristic
 * object that carries nine alternative ids.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

internal static class ActiveProgramInfo
{
    /// <summary>
    /// One id per version of the program info layout (versions 1 to 9, see ProtocolsExtension.GetActiveProgramInfoVersion).
    /// </summary>
    private const string Id0 = "8b8225e0-0f0c-40bb-b422-3770fa72a864";
    private const string Id1 = "c8f7fac0-21b2-45b8-87f8-bd49a13eff49";
    private const string Id2 = "c8f7a5ab-21b2-45b8-87f8-bd49a13eff49";
    private const string Id3 = "c8f79346-21b2-45b8-87f8-bd49a13eff49";
    private const string Id4 = "c8f7ac86-21b2-45b8-87f8-bd49a13eff49";
    private const string Id5 = "6eabf749-7729-41fb-9001-bba9677018f8";
    private const string Id6 = "f9252eea-7236-4cc4-a9e0-bd72724dc7d6";
    private const string Id7 = "7e19ff52-6fa0-4d16-b746-fc40821f3715";
    private const string Id8 = "6ead405e-9301-4231-86af-7ad94ef090ef";

    /// <summary>
    /// All nine ids go into the one characteristic under HiService.Service, in the order Id0 to
    /// Id8. Guid.Parse runs once, during type initialization, so a malformed constant would fail
    /// there rather than at first use.
    /// </summary>
    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Active Program Info",
            [Guid.Parse(Id0), Guid.Parse(Id1), Guid.Parse(Id2), Guid.Parse(Id3), Guid.Parse(Id4), Guid.Parse(Id5), Guid.Parse(Id6), Guid.Parse(Id7), Guid.Parse(Id8)],
            HiService.Service);
}
