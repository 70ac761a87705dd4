using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.DataCollection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiAccessLayer;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class DataCollectionTests
{
    private readonly FakeHearingSystem _hs = new(Side.Right);

    [Fact]
    public async Task TheUniquePatientIdIsReadAsLowercaseHex()
    {
        var id = Guid.NewGuid();
        _hs.Aids[Side.Right].With(7, 9, 9).Set(7, 5, FapiParameterType.ClientInput, id.ToByteArray().Select(b => (uint)b).ToArray());

        Assert.Equal(Convert.ToHexString(id.ToByteArray()).ToLowerInvariant(), await _hs.DataCollection().GetUniquePatientId(Side.Right, default));
    }

    [Fact]
    public async Task AnUnsetIdOrAnOldContractGivesNoId()
    {
        _hs.Aids[Side.Right].With(7, 9, 9).Set(7, 5, FapiParameterType.ClientInput, new uint[16]);
        Assert.Null(await _hs.DataCollection().GetUniquePatientId(Side.Right, default));

        _hs.Aids[Side.Right].Contracts = [new FapiProtocol.Core.Models.FapiContract(7, new Version(9, 6))];
        Assert.Null(await _hs.DataCollection().GetUniquePatientId(Side.Right, default));
        _hs.Aids[Side.Right].Contracts = [];
        Assert.Equal(string.Empty, await _hs.DataCollection().GetUniquePatientId(Side.Right, default));
    }

    [Fact]
    public async Task AMissingSideOrALostRequestThrows()
    {
        await Assert.ThrowsAsync<InvalidSideException>(() => _hs.DataCollection().GetUniquePatientId(Side.Unknown, default));
        await Assert.ThrowsAsync<OperationNotSupportedException>(() => _hs.DataCollection().GetUniquePatientId(Side.Left, default));
        _hs.Aids[Side.Right].With(7, 9, 9).Delivers = false;
        await Assert.ThrowsAsync<Exception>(() => _hs.DataCollection().GetUniquePatientId(Side.Right, default));
    }
}
