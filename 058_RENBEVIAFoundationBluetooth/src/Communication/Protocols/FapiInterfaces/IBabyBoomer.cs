/*
 * Declares baby-boomer and mask-mode operations for one side of a hearing system: async support
 * checks and writes against the device, a version read, and synchronous helpers that read an
 * allowed flag from Fapi contracts or add settings to a Fapi request generator.
 */
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IBabyBoomer
    {
        bool GetBabyBoomerAllowedResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

        Task<System.Version> GetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> IsBabyBoomerSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken);

        /// <summary>
        /// programId comes after side here but first in IsBabyBoomerSupportedAsync, so positional
        /// calls to the two are not interchangeable.
        /// </summary>
        Task<bool> IsMaskModeSupportedAsync(IHearingSystemInternal hearingSystem, Side side, ProgramId programId , CancellationToken cancellationToken);

        /// <summary>
        /// Unlike SetBoostEnabledRequest, the value to set is passed in explicitly as a
        /// YesNoLowercaseStep.
        /// </summary>
        IFapiRequestGenerator SetBabyBoomerAllowedRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator, YesNoLowercaseStep value);

        IFapiRequestGenerator SetBoostEnabledRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

        Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
