/*
 * Writes a four-band equalizer setting as four tone bytes, sent in one WriteTonesAsync call per
 * side, after checking that each band lies in -12..9 in steps of 3. The limit getters report the
 * same range and step that GetBandIdBase enforces. Side routing works like the flight-mode
 * extension, and unknown ReceiverSide values throw.
 */
using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal class FourBandEqualizerExtension : IFourBandEqualizerExtension
{
    private readonly IHearingSystemInternal _hearingSystem;


    public FourBandEqualizerExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    /// <summary>
    /// These three constants must stay in line with the checks in GetBandIdBase, which reject any
    /// value outside them.
    /// </summary>
    public ValueTask<int> GetMaximalValueAsync() => new(9);
    
    public ValueTask<int> GetMinimalValueAsync() => new(-12);
    
    public ValueTask<int> GetStepSizeAsync() => new(3);

    public async Task<bool> WriteAsync(EqualizerBands equalizerBands, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        switch(receiverSide)
        {
            case ReceiverSide.Master:
                return await WriteAsync(equalizerBands, Side.Master, cancellationToken);
            case ReceiverSide.Slave:
                return await WriteAsync(equalizerBands, Side.Slave, cancellationToken);
            case ReceiverSide.AllReceivers:

                if(await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await WriteAsync(equalizerBands, _hearingSystem.MasterSide, cancellationToken);
                }

                // ToList here instead of ToArray; each side's write still starts as the list is
                // built.
                var tasks = _hearingSystem.Sides.Select(side => WriteAsync(equalizerBands, side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);
                
                return tasks.All(x=> x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }
    /// <summary>
    /// Only -12, -9, -6, -3, 0, 3, 6 and 9 pass both checks. The C# remainder keeps the sign, so -9
    /// % 3 is 0 and negative multiples pass. Each value maps to a base byte from 0x90 to 0x97, and
    /// 0 is the only value that reaches the default.
    /// </summary>
    private byte GetBandIdBase(int band)
    {
        if(band < -12 || band > 9)
        {
            throw new ValueIsInvalidException("Bands must be between -12 and 9");
        }
        if(band % 3 != 0)
        {
            throw new ValueIsInvalidException("Bands must be multiple of 3");
        }
        switch (band)
        {
            case -3:
                return 0x97;
            case 3:
                return 0x91;
            case -6:
                return 0x96;
            case -9:
                return 0x95;
            case -12:
                return 0x94;
            case 6:
                return 0x92;
            case 9:
                return 0x93;
            default:
                return 0x90;
        }
    }

    private async Task<bool> WriteAsync(EqualizerBands equalizerBands, Side side, CancellationToken cancellationToken)
    {
        // Band n adds (n-1)*8 to its base, so Band1 falls in 0x90..0x97 and Band4 in 0xA8..0xAF;
        // for example Band2 = -6 gives 0x96 + 0x08 = 0x9E. An invalid band throws while the array
        // is built, so no tone is sent to that side.
        var tones = new byte[]
        {
            GetBandIdBase(equalizerBands.Band1),
            (byte)(GetBandIdBase(equalizerBands.Band2) + 0x08),
            (byte)(GetBandIdBase(equalizerBands.Band3) + 0x10),
            (byte)(GetBandIdBase(equalizerBands.Band4) + 0x18)
        };

        return await _hearingSystem.WriteTonesAsync(side, tones, cancellationToken);
    }
}
