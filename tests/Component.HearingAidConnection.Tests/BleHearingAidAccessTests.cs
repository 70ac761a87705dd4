using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.BleHearingAidAccess.Exceptions;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.HearingAidConnection.Tests;

public class BleHearingAidAccessTests
{
    private static IBleHearingAidAccess Prepared(out Phone phone, out FakeHearingSystem aids, params Side[] sides)
    {
        phone = new Phone();
        aids = new FakeHearingSystem(sides);
        phone.Selected = aids;
        var access = phone.Get<IBleHearingAidAccess>();
        access.Initialize();
        return access;
    }

    [Fact]
    public async Task BothAidsArePreparedForProgrammingAndCleanupStopsThem()
    {
        var access = Prepared(out _, out var aids, Side.Left, Side.Right);

        Assert.True(access.IsBinaural);
        Assert.False(access.IsMonauralLeft);
        Assert.Equal((Side.Left, Side.Right), (access.Left.Side, access.Right.Side));
        Assert.True(await access.IsBluetoothOn());
        PhoneRadio.Radio.State = BluetoothState.Off;
        try
        {
            Assert.False(await access.IsBluetoothOn());
        }
        finally
        {
            PhoneRadio.Radio.State = BluetoothState.On;
        }

        access.Cleanup();

        Assert.Null(access.Left);
        Assert.False(access.IsBinaural);
        await Phone.Eventually(() => aids.Calls.Contains("Stop Left") && aids.Calls.Contains("Stop Right"));
    }

    [Fact]
    public async Task FrameAndConnectionFailuresAreReportedWithTheirCause()
    {
        var left = Prepared(out _, out var aids, Side.Left).Left;

        aids.Response = [1];
        var shortAnswer = await Assert.ThrowsAsync<TaltalinProgrammingServiceException>(() => left.I2CSendFrame([1], new byte[2], 1000));
        Assert.Equal(CloudProErrorCode.BleCommunicationError, shortAnswer.ErrorCode);

        aids.HangWrites = true;
        aids.Status[Side.Left] = ConnectionStatus.Disconnected;
        var dropped = await Assert.ThrowsAsync<TaltalinProgrammingServiceException>(() => left.I2CSendFrame([1], new byte[2], 50));
        Assert.Equal(CloudProErrorCode.HearingAidConnectionError, dropped.ErrorCode);

        aids.Status[Side.Left] = ConnectionStatus.Connected;
        aids.Bond = BondState.NotBonded;
        var notPaired = await Assert.ThrowsAsync<BleHearingAidNotPairedException>(() => left.Connect(1000, 1));
        Assert.Equal("addr-Left", notPaired.BleHearingAidId);
    }
}
