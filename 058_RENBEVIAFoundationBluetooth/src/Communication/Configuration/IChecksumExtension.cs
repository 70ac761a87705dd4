/*
 * Extends IExtension with an asynchronous, cancellable per-side integer checksum query and a
 * Changed event carrying ChecksumChangedArgs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal interface IChecksumExtension : IExtension
    {
        event EventHandler<ChecksumChangedArgs> Changed;

        ValueTask<int> GetAsync(Side side, CancellationToken cancellationToken);
    }
}
