/*
 * Represents one hearing device. It sends single tones or tone sequences through the tone service,
 * addressing them with one byte that combines the brand identifier and the ARC address.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Brand;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem;

internal class Device : IDevice
{
    private readonly IToneService _toneService;
    private readonly string _id;
    private readonly byte _fullQualifiedArcAddress;

    internal Device(
        IToneService toneService, 
        IBrandParser brandParser, 
        Shared.Abstractions.Models.Side side, 
        Guid guid, 
        byte arcAddress, 
        Shared.Abstractions.Models.Brand brand)
    {
        _toneService = toneService;
        
        Side = side;
        Guid = guid;
        ArcAddress = arcAddress;
        
        // Guid.ToString() gives the 36-character hyphenated form, so characters 24 to 35 are the
        // final group of 12 hex digits, used as a short id.
        _id = Guid.ToString().Substring(24, 12);
        var brandId = brandParser.GetBrandIdentifier(brand);
        // The brand id goes into the high nibble and the ARC address into the low one, so brand 2
        // with address 5 gives 0x25, which is 37. Brand ids above 15 lose bits to the byte cast,
        // and addresses above 15 overlap the brand bits.
        _fullQualifiedArcAddress = (byte)((brandId << 4) | ArcAddress);
        Log.Message($"Created device with Brand Id ({brandId}) for {brand}, Side {Side}, Guid {Guid}, ArcAddress {ArcAddress} and Full Qualified Address {_fullQualifiedArcAddress}.");
    }
    
    public byte ArcAddress { get; }
    public Shared.Abstractions.Models.Side Side { get; }
    public Guid Guid { get; }

    public Task<bool> WriteToneAsync(byte toneId, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        return _toneService.SendToneAsync(toneId, _fullQualifiedArcAddress, cancellationToken, withSniffSuspendTone);
    }

    public Task<bool> WriteTonesAsync(IEnumerable<byte> toneIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        return _toneService.SendTonesAsync(toneIds, _fullQualifiedArcAddress, cancellationToken, withSniffSuspendTone);
    }

    public override string ToString()
    {
        // Shows the side, both addresses and the short id.
        return $"[ARC|{Side}|{ArcAddress}|{_fullQualifiedArcAddress}|{_id}]";
    }
}
