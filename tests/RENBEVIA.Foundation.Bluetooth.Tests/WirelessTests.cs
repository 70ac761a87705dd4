using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Aid = RENBEVIA.Foundation.Bluetooth.Tests.FapiServicesATests.Aid;

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// 058's Wireless protocol as the FAPI command protocol reaches it for a device whose Wireless service is below 10.
/// </summary>
public class WirelessTests
{
    [Fact]
    public async Task ADeviceNameIsWrittenAsZeroPaddedCharacterCodesAndReadBack()
    {
        var aid = new Aid().With(38, 5, 12);
        var protocol = Foundation.Resolve<IFapiCommandProtocol>();

        Assert.True(await protocol.CanWriteDeviceNameAsync(Side.Right, aid.HearingSystem, default));
        Assert.True(await protocol.WriteDeviceNameAsync("Ab", Side.Right, aid.HearingSystem, default));

        Assert.Equal(new uint[] { 'A', 'b' }.Concat(new uint[20]), aid.Values[(38, 9, FapiParameterType.ClientInput)]);
        Assert.Equal("Ab", await protocol.ReadDeviceNameAsync(Side.Right, aid.HearingSystem, default));
    }
}
