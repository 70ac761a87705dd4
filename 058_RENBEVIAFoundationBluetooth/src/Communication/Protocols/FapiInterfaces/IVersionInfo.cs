/*
 * Declares one asynchronous, cancellable read of the ruleset version, returned as a
 * System.Version, for one side of a hearing system.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IVersionInfo
{
    Task<Version> GetRulesetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
