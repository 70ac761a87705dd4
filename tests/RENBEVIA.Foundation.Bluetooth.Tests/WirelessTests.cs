using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// 058's Wireless protocol as the FAPI command protocol reaches it for a device whose Wireless service is below 10.
/// </summary>
public class WirelessTests
{
    [Fact]
    public async Task ADeviceNameIsWrittenAsZeroPaddedCharacterCodesAndReadBack()
    {
        var aid = new HearingAid();
        aid.Fapi.With(38, 5, 12);
        var hs = await Foundation.ConnectAsync(aid);
        var protocol = Foundation.Resolve<IFapiCommandProtocol>();

        Assert.True(await protocol.CanWriteDeviceNameAsync(Side.Right, hs, default));
        Assert.True(await protocol.WriteDeviceNameAsync("Ab", Side.Right, hs, default));

        Assert.Equal(new uint[] { 'A', 'b' }.Concat(new uint[20]), aid.Fapi.Get(38, 9, FapiParameterType.ClientInput));
        Assert.Equal("Ab", await protocol.ReadDeviceNameAsync(Side.Right, hs, default));
    }
}
