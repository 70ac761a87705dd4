using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DRALADEX.Tests;

public class QrCodeConfigManagerTests
{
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
    public void ConfigSurvivesTheQrStringRoundTrip()
    {
        var manager = new QrCodeConfigManager();

        var text = manager.TransformConfigDataToQrString(new List<AppSmartRelayConfigDto> { Config(0), Config(1) });
        var read = manager.TransformStringToAppConfig(text);

        Assert.Equal(2, read.Count);
        Assert.Equal(1, read[1].HiSide);
        Assert.Equal("Aid", read[0].HiName);
        Assert.True(read[0].Binaural);
        Assert.Equal(6, read[0].ProgramSlotConfig[1].CodingHpNames);
        Assert.Equal(5, read[0].ProgramSlotConfig[1].ScShapeParameter);
    }

    [Fact]
    public void AChangedFieldFailsTheChecksum()
    {
        var manager = new QrCodeConfigManager();
        var fields = manager.TransformConfigDataToQrString(new List<AppSmartRelayConfigDto> { Config(0) }).Split(';');
        fields[7] = "4"; // RegCount

        Assert.Throws<ArgumentException>(() => manager.TransformStringToAppConfig(string.Join(";", fields)));
    }

    [Fact]
    public void MoreThanTwoAidsAreRefused()
    {
        var configs = new List<AppSmartRelayConfigDto> { Config(0), Config(1), Config(0) };

        Assert.Throws<ArgumentException>(() => new QrCodeConfigManager().TransformConfigDataToQrString(configs));
    }
}
