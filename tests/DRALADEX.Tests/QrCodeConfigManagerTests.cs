/*
 * Checks that the QR config manager refuses a list of more than two hearing-aid configs.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DRALADEX.Tests;

public class QrCodeConfigManagerTests
{
    /// <summary>
    /// Builds one aid's config. Only the side changes between calls, so calls with 0 and 1 give one
    /// config for each side.
    /// </summary>
    private static AppSmartRelayConfigDto Config(int side) => new()
    {
        Platform = 5, HiSide = side, BrandCode = 16, RegCount = 3, HiName = "Aid", VolumeControlSize = 16,
        Binaural = true, ProgramSlotConfig = new List<ProgramSlotConfigDto>
        {
            new() { CodingHpNames = 1, VolumeControlAvailable = true },
            new() { CodingHpNames = 6, SoundControlAvailable = true, ScShapeParameter = 5 },
        },
    };

    [Fact]
    public void MoreThanTwoAidsAreRefused()
    {
        // Three configs, two of them on side 0, must make TransformConfigDataToQrString throw
        // ArgumentException.
        var configs = new List<AppSmartRelayConfigDto> { Config(0), Config(1), Config(0) };

        Assert.Throws<ArgumentException>(() => new QrCodeConfigManager().TransformConfigDataToQrString(configs));
    }
}
