/*
 * Guards and side effects that callers run before enabling modes tied to Baby Boomer.
 * GetModeLimitationAsync reads one side's streaming source, and ThrowIfModeLimitations turns any
 * limitation it finds into an OperationNotSupportedException. Each Ensure method reads the side's
 * current program and does nothing when the feature is unsupported in that program. Otherwise it
 * writes the required value (Off, Disabled, Front or DirMicStaticAdaptive) to that side alone,
 * either after reading a different value or blindly when the value cannot be read. SetBabyBoomer
 * and SetMaskMode write nothing to a device; they only raise BabyBoomerChanged and
 * MaskModeChanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class DependentFeature : IDependentFeature
{
  /// <summary>
  /// Raised only by SetBabyBoomer, carrying the side and value passed to it.
  /// </summary>
  public event EventHandler<BabyBoomerStateChangedArgs> BabyBoomerChanged;

  /// <summary>
  /// Only an active streaming source counts as a limitation here; any source other than None or the
  /// hearing device's own sound (no accessory streams) yields Streaming, otherwise None.
  /// </summary>
  public async Task<ModeLimitations> GetModeLimitationAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    // Rejects an unknown side before the streaming source is queried.
    side.ThrowIfUnknown();
    StreamingSource streamingSource = await hearingSystem.Streaming().GetSourceAsync(side, cancellationToken);
    // The negated pattern is true for every source outside the two listed. None or HearingDevice
    // fall through and return None, and any other source returns Streaming.
    if (streamingSource is not (StreamingSource.None or StreamingSource.HearingDevice))
    {
      Log.Message($"Limitation: Streaming {streamingSource} must be disabled before Baby Boomer related feature can be enabled.");
      return ModeLimitations.Streaming;
    }
    return ModeLimitations.None;
  }

  public async Task ThrowIfModeLimitations(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    // With the check above, the only limitation that can be reported is Streaming. Its enum name
    // is formatted into the exception message.
    ModeLimitations modeLimitationAsync = await this.GetModeLimitationAsync(hearingSystem, side, cancellationToken);
    if (modeLimitationAsync != ModeLimitations.None)
      throw new OperationNotSupportedException(string.Format("The feature cannot be enabled because of: {0}", (object) modeLimitationAsync));
  }

  public async Task EnsureBabyBoomerIsDisabledAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    // Support depends on the program, so the current program is read first and passed to
    // IsSupportedAsync. If the feature is unsupported, nothing is read or written.
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    if (await ((IProgramDependentFeature) hearingSystem.BabyBoomer()).IsSupportedAsync(side, programId, cancellationToken))
    {
      // When the state is readable, Off is written only if the current value differs. When it is
      // not readable, the else branch writes Off unconditionally.
      if (await hearingSystem.BabyBoomer().CanGetAsync(side, cancellationToken))
      {
        if (await hearingSystem.BabyBoomer().GetAsync(side, cancellationToken) != BabyBoomer.Off)
        {
          Log.Message("Firmware bug requires to disable Baby Boomer to be turned off.", hearingSystem.ToString(side: side));
          // side.ToReceiverSide() limits the write to the side being checked, so the other side is
          // untouched.
          await hearingSystem.BabyBoomer().WriteAsync(BabyBoomer.Off, cancellationToken, side.ToReceiverSide());
        }
      }
      else
      {
        Log.Message("Firmware bug requires to disable Baby Boomer to be turned off. Since we cannot check whether it is on, we just set it to Off.", hearingSystem.ToString(side: side));
        await hearingSystem.BabyBoomer().WriteAsync(BabyBoomer.Off, cancellationToken, side.ToReceiverSide());
      }
    }
  }

  public async Task EnsureMaskModeIsDisabledAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    // Follows the same sequence as the Baby Boomer method, applied to Mask Mode: read the program,
    // check support, then either read, compare and write, or write Off blindly.
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    if (await ((IProgramDependentFeature) hearingSystem.MaskMode()).IsSupportedAsync(side, programId, cancellationToken))
    {
      if (await hearingSystem.MaskMode().CanGetAsync(side, cancellationToken))
      {
        if (await hearingSystem.MaskMode().GetAsync(side, cancellationToken) != MaskMode.Off)
        {
          Log.Message("Firmware bug requires to disable Mask Mode to be turned off.", hearingSystem.ToString(side: side));
          await hearingSystem.MaskMode().WriteAsync(MaskMode.Off, cancellationToken, side.ToReceiverSide());
        }
      }
      else
      {
        Log.Message("Firmware bug requires to disable Mask Mode to be turned off. Since we cannot check whether it is on, we just set it to Off.", hearingSystem.ToString(side: side));
        await hearingSystem.MaskMode().WriteAsync(MaskMode.Off, cancellationToken, side.ToReceiverSide());
      }
    }
  }

  public async Task EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    // Unlike most Ensure methods, there is no CanGetAsync check here. Because && short-circuits,
    // GetAsync runs only when the feature is supported, and Disabled is written only if the value
    // read differs.
    if (await ((IProgramDependentFeature) hearingSystem.TemporaryHearingInstrumentSettings()).IsSupportedAsync(side, programId, cancellationToken) && await hearingSystem.TemporaryHearingInstrumentSettings().GetAsync(side, cancellationToken) != TemporaryHearingInstrumentSetting.Disabled)
    {
      Log.Message("Firmware bug requires to disable Temporary Hearing Instrument Settings  to be turned off.", hearingSystem.ToString(side: side));
      await hearingSystem.TemporaryHearingInstrumentSettings().WriteAsync(TemporaryHearingInstrumentSetting.Disabled, cancellationToken, side.ToReceiverSide());
    }
  }

  public async Task EnsureSlnfIsDisabledAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    if (await ((IProgramDependentFeature) hearingSystem.Slnf()).IsSupportedAsync(side, programId, cancellationToken))
    {
      // The branches are inverted compared with the Baby Boomer method, but the outcome is the
      // same. An unreadable state gets a blind write of Off, and a readable one is written only
      // when it is not already Off.
      if (!await hearingSystem.Slnf().CanGetAsync(side, cancellationToken))
      {
        Log.Message("Firmware bug requires to disable Slnf before Baby Boomer related features can be turned on. We are unable to determine its state, hence we just set it.");
        await hearingSystem.Slnf().WriteAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Off, cancellationToken, side.ToReceiverSide());
      }
      else if (await hearingSystem.Slnf().GetAsync(side, cancellationToken) != RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Off)
      {
        Log.Message("Firmware bug requires to disable Slnf before Baby Boomer related features to be turned On.", hearingSystem.ToString(side: side));
        await hearingSystem.Slnf().WriteAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Off, cancellationToken, side.ToReceiverSide());
      }
    }
  }

  public async Task EnsureSlnfIsFrontAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    // The target here is Front rather than Off, and a state already at Front causes no write.
    if (await ((IProgramDependentFeature) hearingSystem.Slnf()).IsSupportedAsync(side, programId, cancellationToken))
    {
      if (!await hearingSystem.Slnf().CanGetAsync(side, cancellationToken))
      {
        Log.Message("Firmware bug requires to set Slnf to Front. We are unable to determine its state, hence we just set it.");
        await hearingSystem.Slnf().WriteAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Front, cancellationToken, side.ToReceiverSide());
      }
      else if (await hearingSystem.Slnf().GetAsync(side, cancellationToken) != RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Front)
      {
        Log.Message("Firmware bug requires to set Slnf to Front.", hearingSystem.ToString(side: side));
        await hearingSystem.Slnf().WriteAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.Slnf.Front, cancellationToken, side.ToReceiverSide());
      }
    }
  }

  public async Task EnsureIntelliZoomIsDirMicStaticAdaptiveAsync(
    IHearingSystem hearingSystem,
    Side side,
    CancellationToken cancellationToken)
  {
    ProgramId programId = await hearingSystem.Program().GetAsync(side, cancellationToken);
    // Like the temporary settings method, this reads IntelliZoom directly without CanGetAsync. It
    // writes DirMicStaticAdaptive only when the feature is supported and the current value
    // differs.
    if (await ((IProgramDependentFeature) hearingSystem.IntelliZoom()).IsSupportedAsync(side, programId, cancellationToken) && await hearingSystem.IntelliZoom().GetAsync(side, cancellationToken) != IntelliZoom.DirMicStaticAdaptive)
    {
      Log.Message("Firmware bug requires to set IntelliZoom to DirMicStaticAdaptive.", hearingSystem.ToString(side: side));
      await hearingSystem.IntelliZoom().WriteAsync(IntelliZoom.DirMicStaticAdaptive, cancellationToken, side.ToReceiverSide());
    }
  }

  public event EventHandler<MaskModeChangedArgs> MaskModeChanged;

  /// <summary>
  /// Only notifies subscribers; the value is not written to the hearing system and is not stored
  /// here.
  /// </summary>
  public void SetBabyBoomer(Side side, BabyBoomer value)
  {
    this.BabyBoomerChanged.InvokeAsFireAndForget<BabyBoomerStateChangedArgs>((object) this, new BabyBoomerStateChangedArgs(side, value));
  }

  /// <summary>
  /// Counterpart of SetBabyBoomer for MaskModeChanged, with the same notify-only behaviour.
  /// </summary>
  public void SetMaskMode(Side side, MaskMode value)
  {
    this.MaskModeChanged.InvokeAsFireAndForget<MaskModeChangedArgs>((object) this, new MaskModeChangedArgs(side, value));
  }
}
