/*
 * Turns EasyFit choices (cluster, gain, coupling, default and factory reset) into single tone
 * bytes and sends each one through the hearing system's WriteToneAsync. Each public method picks
 * the target sides from a ReceiverSide value and hands off to a private per-side method, which
 * logs the request, works out the byte and writes it. Master or Slave writes that one side. Any
 * other ReceiverSide value leads to a HasSameAddresses check: when it is true only the master side
 * is written, otherwise every entry of Sides is written at the same time. The injected hearing
 * system is the only state, and it is set once.
 */
using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Acoustic.shared.Extensions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using EasyFitCluster = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCluster;
using EasyFitCoupling = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCoupling;
using EasyFitGain = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitGain;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

/// <summary>
/// Results are plain bools: a public method returns true only when every tone write it started
/// returned true.
/// </summary>
internal class EasyFitExtension : IEasyFitExtension
{
    /// <summary>
    /// Gives the tone writer, the side list, the master side and the log label for a side; assigned
    /// only in the constructor.
    /// </summary>
    private readonly IHearingSystemInternal _hearingSystem;

    public EasyFitExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    /// <summary>
    /// Kept for callers of the older model type: it converts with ToShared and forwards to the
    /// shared-model overload with the same receiverSide.
    /// </summary>
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCluster")]
    public async Task<bool> WriteClusterAsync(EasyFitCluster value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        return await WriteClusterAsync(value.ToShared(), cancellationToken, receiverSide);
    }

    public async Task<bool> WriteClusterAsync(Shared.Abstractions.Models.EasyFitCluster value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        // Master and Slave are written directly and skip the HasSameAddresses check.
        if (receiverSide == ReceiverSide.Master)
        {
            return await WriteClusterAsync(value, Side.Master, cancellationToken);
        }

        if (receiverSide == ReceiverSide.Slave)
        {
            return await WriteClusterAsync(value, Side.Slave, cancellationToken);
        }

        // Every value other than Master or Slave, AllReceivers included, reaches this point; when
        // HasSameAddresses is true, MasterSide is written once and no other side is touched.
        if (await _hearingSystem.HasSameAddresses(cancellationToken))
        {
            return await WriteClusterAsync(value, _hearingSystem.MasterSide, cancellationToken);
        }

        // ToArray runs the Select straight away, so each side's write starts here and the sides
        // run at the same time rather than one after another.
        var tasks = _hearingSystem.Sides.Select(side => WriteClusterAsync(value, side, cancellationToken)).ToArray();
        await Task.WhenAll(tasks);
                
        // WhenAll has already finished every task, so Result does not block; if a write faults,
        // WhenAll throws before this line. An empty Sides gives true.
        return tasks.All(x => x.Result);
    }
    /// <summary>
    /// Logs against the side's label, maps the cluster to one byte from 0xD0 to 0xD5 and sends it
    /// as a single tone.
    /// </summary>
    private async Task<bool> WriteClusterAsync(Shared.Abstractions.Models.EasyFitCluster value, Side side, CancellationToken cancellationToken)
    {
        Log.Message($"Writing cluster to {value}", _hearingSystem.ToString(side));

        // Starts at the Comfort byte, so a cluster value that matches no case below is sent as
        // 0xD0, the same as Comfort.
        byte tone = 0xD0;
        switch (value)
        {
            case Shared.Abstractions.Models.EasyFitCluster.Comfort:
                tone = 0xD0;
                break;
            case Shared.Abstractions.Models.EasyFitCluster.NoiseReduction:
                tone = 0xD1;
                break;
            case Shared.Abstractions.Models.EasyFitCluster.Adaptation:
                tone = 0xD2;
                break;
            case Shared.Abstractions.Models.EasyFitCluster.Spatiality:
                tone = 0xD3;
                break;
            case Shared.Abstractions.Models.EasyFitCluster.NoiseSuppression:
                tone = 0xD4;
                break;
            case Shared.Abstractions.Models.EasyFitCluster.SpeechBalance:
                tone = 0xD5;
                break;
        }
        return await _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }

    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitGain")]
    public Task<bool> WriteGainAsync(EasyFitGain value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        // Not async: it returns the forwarded task as is, so the result is the shared overload's
        // task without an extra await.
        return WriteGainAsync(value.ToShared(), cancellationToken, receiverSide);
    }

    /// <summary>
    /// Routes the same way as WriteClusterAsync: Master or Slave directly, otherwise
    /// HasSameAddresses picks one master write or concurrent writes to all sides, and the result is
    /// true only if all of them succeed.
    /// </summary>
    public async Task<bool> WriteGainAsync(Shared.Abstractions.Models.EasyFitGain value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        if(receiverSide == ReceiverSide.Master)
        {
            return await WriteGainAsync(value, Side.Master, cancellationToken);
        }

        if(receiverSide == ReceiverSide.Slave)
        {
            return await WriteGainAsync(value, Side.Slave, cancellationToken);
        }
        if (await _hearingSystem.HasSameAddresses(cancellationToken))
        {
            return await WriteGainAsync(value, _hearingSystem.MasterSide, cancellationToken);
        }

        var tasks = _hearingSystem.Sides.Select(side => WriteGainAsync(value, side, cancellationToken)).ToArray();
        await Task.WhenAll(tasks);
                
        return tasks.All(x => x.Result);
    }
    private async Task<bool> WriteGainAsync(Shared.Abstractions.Models.EasyFitGain value, Side side, CancellationToken cancellationToken)
    {
        Log.Message($"Writing Gain to {value.Value}", _hearingSystem.ToString(side));
        // The gain value goes through GetZerosComplementValue with 4, that result is added to the
        // 0xC0 base, and the sum is cast to the tone byte.
        var tone = (byte)(0xC0 + ComplementsCalculator.GetZerosComplementValue(value.Value, 4));
        return await _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCoupling")]
    public Task<bool> WriteCouplingAsync(EasyFitCoupling value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        // Converts the older coupling type with ToShared and forwards to the shared-model
        // overload.
        return WriteCouplingAsync(value.ToShared(), cancellationToken, receiverSide);
    }

    public async Task<bool> WriteCouplingAsync(Shared.Abstractions.Models.EasyFitCoupling value, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        if (receiverSide == ReceiverSide.Master)
        {
            return await WriteCouplingAsync(value, Side.Master, cancellationToken);
        }

        if (receiverSide == ReceiverSide.Slave)
        {
            return await WriteCouplingAsync(value, Side.Slave, cancellationToken);
        }
        if (await _hearingSystem.HasSameAddresses(cancellationToken))
        {
            return await WriteCouplingAsync(value, _hearingSystem.MasterSide, cancellationToken);
        }

        var tasks = _hearingSystem.Sides.Select(side => WriteCouplingAsync(value, side, cancellationToken)).ToArray();
        await Task.WhenAll(tasks);
                
        return tasks.All(x => x.Result);
    }

    /// <summary>
    /// Takes no value and sends one fixed tone; the side routing matches the write methods.
    /// </summary>
    public async Task<bool> SetDefaultAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        if(receiverSide == ReceiverSide.Master)
        {
            return await SetDefaultAsync(Side.Master, cancellationToken);
        }

        if(receiverSide == ReceiverSide.Slave)
        {
            return await SetDefaultAsync(Side.Slave, cancellationToken);
        }

        if(await _hearingSystem.HasSameAddresses(cancellationToken))
        {
            return await SetDefaultAsync(_hearingSystem.MasterSide, cancellationToken);
        }
        
        var tasks = _hearingSystem.Sides.Select(side => SetDefaultAsync(side, cancellationToken)).ToArray();
        await Task.WhenAll(tasks);
                
        return tasks.All(x => x.Result);
    }

    /// <summary>
    /// The per-side helper is named DoFactorySettingAsync; routing follows the same Master, Slave,
    /// same-address and all-sides rules.
    /// </summary>
    public async Task<bool> DoFactoryResetAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        if(receiverSide == ReceiverSide.Master)
        {
            return await DoFactorySettingAsync(Side.Master, cancellationToken);
        }

        if(receiverSide == ReceiverSide.Slave)
        {
            return await DoFactorySettingAsync(Side.Slave, cancellationToken);
        }

        if(await _hearingSystem.HasSameAddresses(cancellationToken))
        {
            return await DoFactorySettingAsync(_hearingSystem.MasterSide, cancellationToken);
        }

        var tasks = _hearingSystem.Sides.Select(side => DoFactorySettingAsync(side, cancellationToken)).ToArray();

        await Task.WhenAll(tasks);
                
        return tasks.All(x=> x.Result);
    }
    private async Task<bool> WriteCouplingAsync(Shared.Abstractions.Models.EasyFitCoupling value, Side side, CancellationToken cancellationToken)
    {
        Log.Message($"Writing coupling to {value}", _hearingSystem.ToString(side));

        // Starts at the ClosedSpherical byte, so a coupling value that matches no case below is
        // sent as 0x7B; the matched values run from 0x7B to 0x7E.
        byte tone = 0x7B;
        switch (value)
        {
            case Shared.Abstractions.Models.EasyFitCoupling.ClosedSpherical:
                tone = 0x7B;
                break;
            case Shared.Abstractions.Models.EasyFitCoupling.ClosedConical:
                tone = 0x7C;
                break;
            case Shared.Abstractions.Models.EasyFitCoupling.LooseClosed:
                tone = 0x7D;
                break;
            case Shared.Abstractions.Models.EasyFitCoupling.OpenFitting:
                tone = 0x7E;
                break;
        }
        return await _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }

    private async Task<bool> SetDefaultAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message($"Setting Easy Fit settings to default", _hearingSystem.ToString(side));
        // The fixed byte is the whole request; no value is encoded into it.
        const byte tone = 0x46;
        return await _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }

    private async Task<bool> DoFactorySettingAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message($"Setting easy fit settings to factory reset", _hearingSystem.ToString(side));

        // Same one-tone pattern as SetDefaultAsync, using the fixed 0x6A.
        const byte tone = 0x6A;
        return await _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }
}
