/*
 * Declares per-side operations on a hearing system that read mode limitations, throw when
 * limitations apply, and drive single features into a given state. The Ensure methods disable
 * BabyBoomer, mask mode, temporary hearing instrument settings or Slnf, or set Slnf to front and
 * IntelliZoom to DirMicStaticAdaptive. BabyBoomer and mask mode also have synchronous setters and
 * change events.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using BX = RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using SX = RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal interface IDependentFeature
    {
        event EventHandler<BabyBoomerStateChangedArgs> BabyBoomerChanged;

        /// <summary>
        /// Each async member takes the hearing system and a Side separately, so every call names
        /// exactly one side.
        /// </summary>
        Task<ModeLimitations> GetModeLimitationAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        Task EnsureBabyBoomerIsDisabledAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        Task EnsureMaskModeIsDisabledAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        Task EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        Task EnsureSlnfIsDisabledAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        event EventHandler<MaskModeChangedArgs> MaskModeChanged;

        /// <summary>
        /// SetBabyBoomer and SetMaskMode are synchronous and take no hearing system, unlike the
        /// Ensure methods.
        /// </summary>
        void SetBabyBoomer(Side side, BabyBoomer value);

        void SetMaskMode(Side side, MaskMode value);

        Task EnsureSlnfIsFrontAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        Task EnsureIntelliZoomIsDirMicStaticAdaptiveAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The plain Task carries no value, so a limitation can only be signalled by faulting,
        /// unlike GetModeLimitationAsync.
        /// </summary>
        Task ThrowIfModeLimitations(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
