/*
 * Builds pairing QR strings with QrCodeConfigManager from two aid configurations, left as HiSide 0
 * and right as HiSide 1. It checks that IQrCodeConverter validates them, assigns a device Guid per
 * side, and stores each aid's parameters so the checker can read them back. The tests also cover
 * tampered and unknown codes and brand tables that differ by platform.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.QrCode.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace RENBEVIA.Foundation.Persistency.Tests;

public class QrCodeTests
{
    private readonly IQrCodeConverter _converter = Foundation.Resolve<IQrCodeConverter>();
    private readonly IHearingInstrumentParameterChecker _checker = Foundation.Resolve<IHearingInstrumentParameterChecker>();

    /// <summary>
    /// The left aid has three slots: the first is coded 1 with volume control, the second is empty,
    /// and the third is coded 6 with CROS active. Firmware 3.12 is set only on the left; the right
    /// aid has a single slot.
    /// </summary>
    private static string PairingCode(int platform, int brandCode) => new QrCodeConfigManager().TransformConfigDataToQrString(
        new List<AppSmartRelayConfigDto>
        {
            new() { Platform = platform, HiSide = 0, BrandCode = brandCode, FirmwareMajorVersion = 3, FirmwareMinorVersion = 12, HiName = "L",
                ProgramSlotConfig = new List<ProgramSlotConfigDto> { new() { CodingHpNames = 1, VolumeControlAvailable = true }, new(), new() { CodingHpNames = 6, CrosActive = true } } },
            new() { Platform = platform, HiSide = 1, BrandCode = brandCode, HiName = "R",
                ProgramSlotConfig = new List<ProgramSlotConfigDto> { new() { CodingHpNames = 1 } } },
        });

    /// <summary>
    /// Reads only the stored value and ignores whether it is current.
    /// </summary>
    private async Task<T> Read<T>(HearingInstrumentParameterKey<T> key) => (await _checker.GetValueAvailabilityAsync(key, default)).Parameter.Value;

    [Fact]
    public async Task APairingCodeStoresEachAidsParameters()
    {
        var code = PairingCode(platform: 0, brandCode: 2);
        Assert.True(_converter.IsValid(code));

        // Returns the device Guid generated for each side; parameter keys are built from these.
        var sides = await _converter.ReadInformationAsync(code, default);

        Assert.Equal(new[] { Side.Left, Side.Right }, sides.Keys.OrderBy(s => s));
        var left = sides[Side.Left];
        Assert.Equal(Platform.NettuneBase, await Read(HearingInstrumentParameterKeys.Platform(Side.Left, left)));
        Assert.Equal(Brand.Samsung, await Read(HearingInstrumentParameterKeys.BrandInformation(Side.Left, left)));
        Assert.Equal("3.12", await Read(HearingInstrumentParameterKeys.FirmwareVersion(Side.Left, left)));
        // The empty second slot is not counted, but the third still lands on P3.
        Assert.Equal(2, await Read(HearingInstrumentParameterKeys.NumberOfPrograms(Side.Left, left)));
        // Code 6 in the third slot reads as the Music label at P3.
        Assert.Equal(ProgramNameLabel.Music, await Read(HearingInstrumentParameterKeys.ProgramNameLabel(Side.Left, ProgramSlot.P3, left)));
        Assert.True(await Read(HearingInstrumentParameterKeys.VolumeControlAvailable(Side.Left, ProgramSlot.P1, left)));
        // The left flag comes from the third slot; the right aid has no slot with CROS, so it
        // reads false.
        Assert.True(await Read(HearingInstrumentParameterKeys.IsCros(Side.Left, left)));
        Assert.False(await Read(HearingInstrumentParameterKeys.IsCros(Side.Right, sides[Side.Right])));
    }

    [Fact]
    public async Task ABrokenOrUnknownCodeIsRejected()
    {
        // The first field, the fitting checksum, no longer matches the code's own checksum.
        var tampered = "9" + PairingCode(platform: 0, brandCode: 2)[1..];

        Assert.False(_converter.IsValid(tampered));
        Assert.False(_converter.IsValid("not a pairing code"));
        // Reading a code that fails validation throws instead of storing anything.
        await Assert.ThrowsAsync<InvalidQrCodeConfigurationException>(() => _converter.ReadInformationAsync(tampered, default));
        // A platform code outside the known ones has no brand table.
        await Assert.ThrowsAsync<InvalidQrCodeConfigurationException>(() => _converter.ReadInformationAsync(PairingCode(platform: 9, brandCode: 2), default));
    }

    /// <summary>
    /// Each row sets the same platform and brand code on both aids.
    /// </summary>
    [Theory]
    [InlineData(0, 9, Brand.CasioProGBX)]   // D9 table
    [InlineData(2, 9, Brand.BraunHA)]       // D10 table differs at 9
    [InlineData(3, 18, Brand.OralB)]        // only the D11 table knows 18
    [InlineData(2, 18, Brand.Philips)]      // unmapped code falls back
    public async Task TheBrandTableDependsOnThePlatform(int platform, int brandCode, Brand expected)
    {
        var sides = await _converter.ReadInformationAsync(PairingCode(platform, brandCode), default);

        // The right aid is checked, and its brand is resolved through the platform's table.
        Assert.Equal(expected, await Read(HearingInstrumentParameterKeys.BrandInformation(Side.Right, sides[Side.Right])));
    }
}
