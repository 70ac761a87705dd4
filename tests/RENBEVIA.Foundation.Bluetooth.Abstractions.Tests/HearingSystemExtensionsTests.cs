using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.DataCollection.Abstractions;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using static RENBEVIA.Foundation.Bluetooth.Abstractions.Tests.FakeHearingSystem;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Tests;

public class HearingSystemExtensionsTests
{
    [Fact]
    public void FeatureAccessorsResolveTheExtensionOfTheHearingSystem()
    {
        var volume = Extension<IVolumeExtension>();
        var program = Extension<IProgramExtension>();
        var hearingSystem = With(volume, program);

        Assert.Same(volume, hearingSystem.Volume());
        Assert.Same(program, hearingSystem.Program());
    }

    [Fact]
    public void AccessorThrowsForNullSystemAndForMissingExtension()
    {
        IHearingSystem none = null;

        Assert.Throws<InvalidHearingSystemException>(() => none.Volume());
        Assert.Throws<InvalidHearingSystemException>(() => With(Extension<IProgramExtension>()).Volume());
    }

    [Fact]
    public void PartAccessorsResolveTheirExtensions()
    {
        var dataLogger = Extension<IDataLoggerExtension>();
        var headsetMode = Extension<IHeadsetModeExtension>();
        var hearingAsAService = Extension<IHearingAsAServiceExtension>();
        var wellbeing = Extension<IWellbeingExtension>();
        var hearingSystem = With(dataLogger, headsetMode, hearingAsAService, wellbeing);

        Assert.Same(dataLogger, hearingSystem.DataCollection());
        Assert.Same(headsetMode, hearingSystem.HeadsetMode());
        Assert.Same(hearingAsAService, hearingSystem.HearingAsAService());
        Assert.Same(wellbeing, hearingSystem.Wellbeing());
    }

    [Fact]
    public void NewFitPacketHoldsFifteenPackagesToFill()
    {
        Assert.Equal(15, new FitPacketDto().FitPackages.Count());
    }

    [Fact]
    public void ProgrammingResponsePrintsHexPairsOrNothing()
    {
        Assert.Equal("Data: 01-A2;", new TaltalinProgrammingResponse([0x01, 0xA2]).ToString());
        Assert.Equal("Data: ;", new TaltalinProgrammingResponse().ToString());
    }
}
