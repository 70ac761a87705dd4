/*
 * Extends IRuleSetVersionExtension with an internal, cancellable operation that sets a Version
 * value for one side.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.Communication
{
    internal interface IRuleSetVersionExtensionInternal : IRuleSetVersionExtension
    {
        /// <summary>
        /// Sets the value;.
        /// </summary>
        Task SetVersionAsync(Side side, Version value, CancellationToken cancellationToken);
    }
}
