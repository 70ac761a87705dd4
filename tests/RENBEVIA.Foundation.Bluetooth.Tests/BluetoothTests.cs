/*
 * Each test builds a HearingAid that answers over the phone's radio, discovers or selects it
 * through the app's own registrations resolved by Foundation.Resolve, drives one service, and then
 * checks what the aid recorded (Written, Frames, its bond state) or what the hearing system
 * reports. DiscoverAsync stops after discovery, while SelectAsync leaves a connected, selected
 * system whose right side is used throughout. Foundation.Radio is shared by every test, so the
 * tests that switch Bluetooth off turn it back on in a finally block; otherwise the following
 * tests would find the radio off.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Droid;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>058: the BLE hearing system stack over the phone's radio stand-in.</summary>
public class BluetoothTests
{
    private static async Task<IHearingSystemInternal> DiscoverAsync(HearingAid aid)
    {
        // Discovery alone does not select the aid. A single aid in reach yields a result that has
        // its right side but is not complete. The cast to IHearingSystemInternal opens the
        // device-level members the tests use.
        var result = await HearingAids.DiscoverAsync(Foundation.Resolve<IDiscovery>(), aid);
        Assert.True(result.HasRight);
        Assert.False(result.IsComplete);
        return (IHearingSystemInternal)result.HearingSystem;
    }

    /// <summary>
    /// Selecting is left to Foundation.ConnectAsync. Every caller then reads Side.Right, so a
    /// default new HearingAid() is expected to come up as a right aid.
    /// </summary>
    private static Task<IHearingSystemInternal> SelectAsync(HearingAid aid) => Foundation.ConnectAsync(aid);

    [Fact]
    public async Task AnAdvertisedHearingAidIsDiscoveredWithItsSideSerialAndPartner()
    {
        var aid = new HearingAid(left: false, binauralId: 300);
        var hs = await DiscoverAsync(aid);

        Assert.Equal(new[] { Side.Right }, hs.Sides);
        Assert.Equal(aid.Serial, hs.DiscoveryInformation().GetSerialNumber(Side.Right));
        // The partner id names the opposite side and the binauralId the aid was built with: a
        // right aid with binauralId 300 gives "Left|Binaural|300".
        Assert.Equal("Left|Binaural|300", hs.DiscoveryInformation().GetPartnerId(Side.Right));
        Assert.Equal(Platform.D13, hs.GetDevice(Side.Right).Platform);
    }

    [Fact]
    public async Task TheHearingAidProfilesReportABondedAidByWhatItOffers()
    {
        var aid = new HearingAid();
        ((BluetoothDevice)aid.Radio.NativeDevice).Profiles.Add(ProfileType.HearingAid);
        var device = (await SelectAsync(aid)).GetDevice(Side.Right);

        // The aid offers no LE audio, so that profile does not list it; its ASHA link is up.
        await Foundation.Resolve<ILeBelroTo>().AllowToConnectAsync(device, "Phone", 2000, default);
        // The LE audio step runs first and must leave the details short of LeAudioConnected. Only
        // the ASHA step then sets AshaConnected.
        Assert.NotEqual(ConnectionDetails.LeAudioConnected, device.ConnectionDetails);
        await Foundation.Resolve<IAshaService>().AllowToConnectAsync(device, "Phone", 2000, default);
        Assert.Equal(ConnectionDetails.AshaConnected, device.ConnectionDetails);
    }

    [Fact]
    public async Task SelectingBondsAndConnectsAndALostLinkIsConnectedAgain()
    {
        var aid = new HearingAid();
        var hs = await SelectAsync(aid);
        Assert.Equal(Bond.Bonded, ((BluetoothDevice)aid.Radio.NativeDevice).BondState);
        Assert.Equal(ConnectionStatus.Connected, hs.DeviceState().GetConnectionStatus(Side.Right));

        // RunContinuationsAsynchronously keeps the test's continuation off the thread that raises
        // the status event.
        var lost = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        // 058 raises its status events fire-and-forget, so the selection's Connected may be heard after the lost link's
        // Disconnected: the new link is read from the aid's status.
        hs.DeviceState().ConnectionStatusChanged += (_, e) =>
        {
            // Only Disconnected completes the wait, so a late Connected from the selection cannot
            // end it early.
            if (e.ConnectionStatus == ConnectionStatus.Disconnected)
                lost.TrySetResult();
        };
        Foundation.Radio.Adapter.LoseConnection(aid.Radio, 8);
        await lost.Task.WaitAsync(TimeSpan.FromSeconds(5));

        // The aid is still within reach: 058 connects it again by itself.
        for (var look = 0; look < 100 && hs.DeviceState().GetConnectionStatus(Side.Right) != ConnectionStatus.Connected; look++)
            await Task.Delay(50);
        // The poll above allows at most 100 × 50 ms = 5 s for the reconnection before this check.
        Assert.Equal(ConnectionStatus.Connected, hs.DeviceState().GetConnectionStatus(Side.Right));
        // Deselecting at the end releases the aid, and IsSelected then reads false.
        await hs.DeselectAsync(default);
        Assert.False(hs.IsSelected);
    }

    [Fact]
    public async Task AVolumeGoesOutOnTheBasicControlCommandAsItsPosition()
    {
        var aid = new HearingAid();
        var hs = await SelectAsync(aid);
        // The position is computed by the app's own converters from slider value 10, so the test
        // checks only the framing of the write, not the mapping.
        var volume = Foundation.Resolve<IVolumeConverter>().FromVolume(Foundation.Resolve<IVolumeProvider>().FromSlider(10), 16);

        Assert.Equal(new Version(2, 0), await hs.Protocols.GetBasicControlCommandInfoVersion(Side.Right, default));
        Assert.True(await Foundation.Resolve<IBasicCommandProtocol>().WriteVolumeAsync(volume, hs, Side.Right, default));

        // The basic control write is command byte 4 followed by the volume's position byte.
        Assert.Equal(new byte[] { 4, volume.Position }, aid.BasicControl.Written.Last());
    }

    [Fact]
    public async Task TheProgrammingRelayOpensTheControlChannelAndCarriesARequest()
    {
        var aid = new HearingAid();
        var hs = await SelectAsync(aid);
        // The aid answers each control command with its id and Success (10); the version is 1.2.
        aid.ControlRequest.OnWrite = command => { aid.ControlResponse.Notify(command[0] == 12 ? [12, 10, 1, 2] : [command[0], 10]); return null; };
        // Each data request is echoed with 0xAA appended, so the response checked below proves
        // that one request went out and its answer came back.
        aid.DataRequest.OnWrite = request => { aid.DataResponse.Notify([.. request, 0xAA]); return null; };
        var connection = Foundation.Resolve<IProgrammingConnection>();

        var opened = await connection.OpenConnectionAsync(hs, Side.Right, default, withHighPerformanceMode: false);
        var response = await connection.SendRequest(hs, Side.Right, new TaltalinProgrammingRequest([7, 8], 3), default);

        Assert.Equal(OpenResult.Success, opened.OpenResult);
        // Opening first sends 12 alone, the version query answered with 1.2, and only then a
        // command whose id byte is 0.
        Assert.Equal(new byte[] { 12 }, aid.ControlRequest.Written[0]);
        Assert.Equal(0, aid.ControlRequest.Written[1][0]);
        Assert.Equal(new byte[] { 7, 8, 0xAA }, response.Data);
        Assert.True(await connection.CloseConnectionAsync(hs, Side.Right));
    }

    [Fact]
    public async Task AProgrammingModeStartedByAnotherClientIsRefused()
    {
        var aid = new HearingAid();
        var hs = await SelectAsync(aid);
        // 0 = programming mode already active.
        aid.ControlRequest.OnWrite = command => { aid.ControlResponse.Notify(command[0] == 12 ? [12, 10, 1, 0] : [command[0], 0]); return null; };

        // With a 0 status after the version query, opening throws instead of returning a failed
        // result.
        await Assert.ThrowsAsync<ProgrammingServiceStartedByOtherClientException>(() =>
            Foundation.Resolve<IProgrammingConnection>().OpenConnectionAsync(hs, Side.Right, default, false));
        // The refused open leaves the device's programming state at Unknown.
        Assert.Equal(ProgrammingState.Unknown, hs.GetDevice(Side.Right).ProgrammingState);
    }

    [Fact]
    public async Task AnAclConnectedBroadcastReportsTheDeviceAddressAsItsId()
    {
        var service = Foundation.Resolve<INativeConnectionService>();
        var reported = new TaskCompletionSource<Guid>(TaskCreationOptions.RunContinuationsAsynchronously);
        service.AclConnected += (_, id) => reported.TrySetResult(id);
        // The handler is attached and listening is started before the broadcast goes out, so the
        // ACL event cannot be missed.
        service.StartAclChanges();

        var intent = new Intent(BluetoothDevice.ActionAclConnected);
        intent.PutExtra(BluetoothDevice.ExtraDevice, new BluetoothDevice("00:11:22:AA:BB:CC"));
        Application.Context.SendBroadcast(intent);

        // The event carries a Guid, and ToAddress turns it back into the address given in the
        // intent.
        Assert.Equal("00:11:22:AA:BB:CC", Utils.Settings.ToAddress(await reported.Task.WaitAsync(TimeSpan.FromSeconds(5))));
    }

    [Fact]
    public async Task TheGattGenerationFollowsTheServicesTheAidOffers()
    {
        var converter = Foundation.Resolve<IGattVersionConverter>();
        // Builds a throwaway device carrying only the given service ids, since the converter
        // judges the generation by these alone.
        IReadOnlyList<IService> Services(params string[] ids)
        {
            var device = new Plugin.BLE.Device(Guid.NewGuid(), "x");
            foreach (var id in ids) device.AddService(Guid.Parse(id));
            return device.Services;
        }

        const string Base = "c8f7a831-21b2-45b8-87f8-bd49a13eff49", Second = "c8f7d5ad-21b2-45b8-87f8-bd49a13eff49", Battery = "56772eaf-2153-4f74-acf3-4368d99fbf5a";
        // The first two ids give generation 6, adding the third gives 7, and the third alone is
        // refused as unknown.
        Assert.Equal(6, (await converter.ToGattVersion(Services(Base, Second))).Major);
        Assert.Equal(7, (await converter.ToGattVersion(Services(Base, Second, Battery))).Major);
        await Assert.ThrowsAsync<UnknownGattVersionException>(() => converter.ToGattVersion(Services(Battery)));
    }

    [Fact]
    public void AHiTypeMustBeSixBytes()
    {
        var parser = Foundation.Resolve<IHiTypeParser>();

        // The first bytes form the low part of the id, so bytes 1, 2 give 0x0201. Six bytes are
        // accepted and three are refused.
        Assert.Equal(0x0201UL, parser.ToId([1, 2, 0, 0, 0, 0]));
        Assert.Throws<ValueIsInvalidException>(() => parser.ToId([1, 2, 3]));
    }

    [Fact]
    public async Task DiscoveryAndWritesNeedBluetoothAndALink()
    {
        var aid = new HearingAid();
        var hs = await SelectAsync(aid);
        // Deselecting drops the link, so the write that follows finds no connection.
        await hs.DeselectAsync(default);
        await Assert.ThrowsAsync<HearingAidNotConnectedException>(() =>
            hs.GetDevice(Side.Right).WriteAsync(BasicControlCommand.Characteristic, [4, 1], default));

        // The radio state is shared by every test, and the finally block turns it back on even
        // when the assertion fails.
        Foundation.Radio.State = BluetoothState.Off;
        try
        {
            await Assert.ThrowsAsync<BluetoothDisabledException>(() =>
                Foundation.Resolve<IDiscovery>().DiscoverHearingSystemsAsync(_ => { }, default));
        }
        finally
        {
            Foundation.Radio.State = BluetoothState.On;
        }
    }

    [Fact]
    public async Task ADiscoveryEndsWhenBluetoothWentOffDuringIt()
    {
        var aid = new HearingAid();
        // The aid only advertises and is never selected, so the scan itself must find it.
        aid.ComeIntoReach();
        var found = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        using var scan = new CancellationTokenSource();
        var running = Foundation.Resolve<IDiscovery>().DiscoverHearingSystemsAsync(r =>
        {
            // Other results may arrive, some without a hearing system, so the null-conditional and
            // the serial comparison select this aid alone.
            if (r.HearingSystem?.DiscoveryInformation().GetSerialNumber(Side.Right) == aid.Serial)
                found.TrySetResult();
        }, scan.Token);
        await found.Task.WaitAsync(TimeSpan.FromSeconds(10));

        // The phone's scanner cannot stop the scan while Bluetooth is off: the search ends all the same.
        Foundation.Radio.State = BluetoothState.Off;
        try
        {
            // The discovery task has to finish within 5 s of the cancellation, even though
            // Bluetooth is off; otherwise WaitAsync throws a TimeoutException.
            await scan.CancelAsync();
            await running.WaitAsync(TimeSpan.FromSeconds(5));
        }
        finally
        {
            Foundation.Radio.State = BluetoothState.On;
        }
    }
}
