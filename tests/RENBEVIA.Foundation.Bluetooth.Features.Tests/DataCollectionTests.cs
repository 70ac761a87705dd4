/*
 * Checks how the unique patient id is read from a right aid. Each case sets the aid's FAPI end,
 * connects it through Foundation and reads the id through the DataCollection extension. The
 * outcome depends on the contract version set for service 7 and on the sixteen values stored in
 * 7.5.
 */
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.DataCollection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class DataCollectionTests
{
    /// <summary>
    /// Builds a fresh right aid for each call so every case starts from its own FAPI state. The
    /// callback must set contracts and values before connecting.
    /// </summary>
    private static async Task<string> ReadIdAsync(Action<RENBEVIA.Plugin.BLE.FapiEnd> aid)
    {
        var right = new HearingAid();
        aid(right.Fapi);
        return await (await Foundation.ConnectAsync(right)).DataCollection().GetUniquePatientId(Side.Right, default);
    }

    [Fact]
    public async Task TheUniquePatientIdIsReadAsLowercaseHex()
    {
        var id = Guid.NewGuid();

        // Each of the Guid's 16 bytes is stored as one value, and the id is expected as the
        // lowercase hex of those same bytes in that order.
        Assert.Equal(Convert.ToHexString(id.ToByteArray()).ToLowerInvariant(), await ReadIdAsync(aid =>
            aid.With(7, 9, 9).Set(7, 5, FapiParameterType.ClientInput, id.ToByteArray().Select(b => (uint)b).ToArray())));
    }

    [Fact]
    public async Task AnUnsetIdOrAnOldContractGivesNoId()
    {
        // Sixteen zero values give null, and so does contract version 9.6. With no contract set at
        // all, the read gives an empty string instead.
        Assert.Null(await ReadIdAsync(aid => aid.With(7, 9, 9).Set(7, 5, FapiParameterType.ClientInput, new uint[16])));
        Assert.Null(await ReadIdAsync(aid => aid.With(7, 9, 6)));
        Assert.Equal(string.Empty, await ReadIdAsync(_ => { }));
    }

    [Fact]
    public async Task AMissingSideOrALostRequestThrows()
    {
        var aid = new HearingAid();
        aid.Fapi.With(7, 9, 9);
        var hs = await Foundation.ConnectAsync(aid);

        await Assert.ThrowsAsync<InvalidSideException>(() => hs.DataCollection().GetUniquePatientId(Side.Unknown, default));
        await Assert.ThrowsAsync<OperationNotSupportedException>(() => hs.DataCollection().GetUniquePatientId(Side.Left, default));
        await hs.DataCollection().GetUniquePatientId(Side.Right, default);
        aid.Fapi.RefusesRequests = true;
        // xUnit's ThrowsAsync matches the exact type, so a refused request must surface as a plain
        // Exception.
        await Assert.ThrowsAsync<Exception>(() => hs.DataCollection().GetUniquePatientId(Side.Right, default));
    }
}
