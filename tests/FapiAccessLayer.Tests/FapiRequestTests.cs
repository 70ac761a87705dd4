using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Exceptions;
using FapiAccessLayer.ProductFapiService;
using FapiProtocol.Core;
using Config = FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.Tests;

public class FapiRequestTests
{
    private sealed class Callback : IUnknownStepCallback
    {
        public List<string> Reported { get; } = new();

        public void OnUnknownStepValueDetected(string parameterName) => Reported.Add(parameterName);
    }

    private readonly Callback _callback = new();

    private FapiRequest ReadUserControl() =>
        new FapiRequestGeneratorFactory().Create().AsReadOnlySetting()
            .SelectService<UserControl.Communication_8_0>()
            .GetUserConfigurationPin1()
            .GetRockerSwitchShortPressConfiguration()
            .SerializeFapiCommunicationRequest();

    private UserControl.SettingViewer_8_0 View(FapiRequest request) =>
        new FapiSettingViewerFactory(_callback).Create(request).SelectService<UserControl.SettingViewer_8_0>();

    [Fact]
    public void GeneratedServiceBuildsTheFrame()
    {
        var request = new FapiRequestGeneratorFactory().Create().AsTemporarySetting()
            .SelectService<SignalRouting.Communication_9_2>()
            .SetMicCalOffset(-3)
            .SendMuteMicrophoneCommand()
            .SerializeFapiCommunicationRequest();

        // Temporary, two entries: write 29.15 (ProductInput) as fix<8,0> in 8 bits, then command 29.2.
        Assert.Equal(
            new byte[] { 1, 2, 2, 29, 15, 3, 0xFF, 8, 0, 0, 0xFF, 0xFF, 1, 0, 0xFD, 3, 29, 2, 4, 0xFF, 0, 0, 0, 0xFF, 0xFF, 0, 0 },
            request.ToFrame());
    }

    [Fact]
    public void ViewerReadsTheAnswerAsSteps()
    {
        var request = ReadUserControl();
        // Pin 1 answers 2 in 3 bits, the rocker short press 1 in 3 bits.
        request.ReadResponseFrame([2, 0, 1, 0, 2, 0, 1, 0, 1]);

        var viewer = View(request);

        Assert.Same(Config.UserControl.UserConfigurationPin1Step_8_0.Rocker_Switch, viewer.UserConfigurationPin1.EnsureSuccessValue);
        Assert.Equal(1, viewer.RockerSwitchShortPressConfiguration.EnsureSuccessValue.ID);
        Assert.Empty(_callback.Reported);
    }

    [Fact]
    public void DeviceErrorCodeThrowsFapiAccessException()
    {
        var request = ReadUserControl();
        request.ReadResponseFrame([2, 5, 0, 0, 0, 1, 0, 1]);
        var viewer = View(request);

        Assert.Equal(5, viewer.UserConfigurationPin1.ErrorCode);
        Assert.Null(viewer.UserConfigurationPin1.Value);
        var error = Assert.ThrowsAny<FapiAccessException>(() => viewer.UserConfigurationPin1.EnsureSuccessValue);
        Assert.Equal(5, ((FapiParameterAccessException)error).ErrorCode);
    }
}
