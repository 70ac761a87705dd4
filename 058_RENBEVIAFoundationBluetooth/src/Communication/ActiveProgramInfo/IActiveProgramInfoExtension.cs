/*
 * Declares the per-side active program info contract: a change event, a synchronous getter for the
 * last cached value, and an asynchronous InitializeAsync that reports whether a value is
 * available.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ActiveProgramInfo
{
    internal interface IActiveProgramInfoExtension
    {
        /// <summary>
        /// Occurred when the active program info has changed.
        /// </summary>
        event EventHandler<CharacteristicEventArgs> ActiveProgramInfoChanged;

        CharacteristicEventArgs GetActiveProgramInfo(Side side);

        Task<bool> InitializeAsync(object caller, Side side, CancellationToken cancellationToken);
    }
}
